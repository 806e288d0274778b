/*
 * Declares the account contract: paged listing, single view, edit and delete, Excel export, client
 * and transaction lookups, invoice generation, month-end processing, three forms of statement over
 * a date range, emailing of monthly statements, and balance queries.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Transactions.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Transactions
{
    /// <summary>
    /// As an ABP application service and transient dependency, the container builds a new
    /// implementation each time it is resolved.
    /// </summary>
    public interface IAccountsAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetAccountForViewDto>> GetAll(GetAllAccountsInput input);

        Task<GetAccountForViewDto> GetAccountForView(Guid id);

		Task<GetAccountForEditOutput> GetAccountForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditAccountDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetAccountsToExcel(GetAllAccountsForExcelInput input);

        Task<PagedResultDto<AccountClientLookupTableDto>> GetAllClientForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<AccountTransactionLookupTableDto>> GetAllTransactionForLookupTable(GetAllForLookupTableInput input);
        Task<TransactionInvoiceDto> GenerateInvoice(Guid transactionId);
        Task PerformMonthEnd(Guid accountId);
        /// <summary>
        /// The three statement methods take identical arguments and differ only in the DTO they
        /// return; clientId is nullable, so it may be omitted.
        /// </summary>
        Task<SummarizedStatementDto> GenerateSummarizedStatement(Guid accountId, DateTime startDate, DateTime endDate, Guid? clientId);
        Task<StatementBaseDto> GenerateStatement(Guid accountId, DateTime startDate, DateTime endDate, Guid? clientId);
        Task<DetailedStatementDto> GenerateDetailedStatement(Guid accountId, DateTime startDate, DateTime endDate, Guid? clientId);
        Task SendAllMonthlyStatements();
        Task<GetAccountBalanceOutputDto> GetAccountBalances();
        /// <summary>
        /// Both ids are nullable, unlike the Guid taken by GetAccountForView.
        /// </summary>
        Task<GetSingleAccountBalancesDto> GetBalancesOfAccount(Guid? accountId, Guid? clientId);
    }
}
