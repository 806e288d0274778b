/*
 * Declares the reporting contract: day-end, open transactions, negative and current stock, cashup
 * by client, and stock sales. It also covers client account age analysis, stock take, and
 * stock-quantity and client-account snapshots. Generator members create snapshots, and the other
 * snapshot members list or read them.
 */
using Abp.Application.Services.Dto;
using Abp.Application.Services;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Reports.Dtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Reports
{
    public interface IFinancialReportsAppService : IApplicationService
    {
        Task<DayEndReportOutputDto> DayEndReport(DayEndReportInputDto input);

        Task<PagedResultDto<OpenTransactionOutputForReportDto>> GetOpenTransactions(GetOpenInvoicesInputDto input);

        Task<NegativeStockSummaryOutputDto> GetAllNegativeStock(NegativeStockSummaryInputDto input);

        Task<CashupOnClientSummaryDto> GetCashupBasedOnClient(CashupOnClientInputDto input);

        Task<StockSalesSummaryDto> GetStockSalesSummary(StockSalesSummaryInputDto input);

        Task<CurrentStockOutputDto> GetCurrentStockReport(CurrentStockInputDto input);

        /// <summary>
        /// Returns a plain List, not a paged result, so callers receive every matching snapshot at
        /// once.
        /// </summary>
        Task<List< SnapshotOutputDto>> GetAllSnapshots(SnapshotInputDto input);

        /// <summary>
        /// Synchronous, unlike most members here, so it has no Task to await and blocks the caller
        /// until done.
        /// </summary>
        StockSnapshotOutputDto GetStockSnapshot(SingleSnapshotInputDto input);

        /// <summary>
        /// Takes no input and returns no value; callers learn only whether the Task completes or
        /// faults.
        /// </summary>
        Task GenerateStockQuantitySnapshot();

        ClientAccountSnapshotOutputDto GetClientAccountSnapshot(SingleSnapshotInputDto input);

        Task GenerateClientAccountSnapshot();

        Task<AccountAgeAnalysisDto> GetClientAccountAgeAnalysis(AccountAgeAnalysisInputDto input);
        /// <summary>
        /// Returns a PagedResultDto of rows for table display, while the member above returns one
        /// aggregate DTO.
        /// </summary>
        Task<PagedResultDto<AccountAgeAnalysisNewDto>> GetClientAccountAgeAnalysisForTable(AccountAgeAnalysisNewInputDto input);


        /// <summary>
        /// Reuses CurrentStockInputDto, so it accepts the same filter shape as
        /// GetCurrentStockReport.
        /// </summary>
        Task<StockTakeOutputDto> GetStockTakeReport(CurrentStockInputDto input);
    }
}
