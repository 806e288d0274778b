/*
 * Declares the ABP application service contract for suppliers: a flat lookup list, paged listing,
 * view and edit loads, separate Create and CreateOrEdit calls, deletion, Excel export, paged
 * contact, ledger and banking-details lookups, and a paged supplier transaction history.
 * GetAllForLookupTableInput is aliased to the Creditors DTO namespace, so the lookup methods use
 * that type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Creditors.Dtos;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Transactions.Dtos;
using GetAllForLookupTableInput = DALVOTEC.Super.Creditors.Dtos.GetAllForLookupTableInput;

namespace DALVOTEC.Super.Creditors
{
    public interface ISuppliersAppService : IApplicationService
    {
        /// <summary>
        /// Returns a plain List, not a paged result, so all suppliers come back in one call.
        /// </summary>
        Task<List<GetSuppliersLookupDTO>> GetSuppliersLookup();

        Task<PagedResultDto<GetSupplierForViewDto>> GetAll(GetAllSuppliersInput input);

        Task<GetSupplierForViewDto> GetSuppliersForView(Guid id);

        Task<GetSupplierForEditOutput> GetSuppliersForEdit(EntityDto<Guid> input);

        /// <summary>
        /// A create-only entry point declared next to CreateOrEdit; both take
        /// CreateOrEditSupplierDto.
        /// </summary>
        Task Create(CreateOrEditSupplierDto input);

        Task CreateOrEdit(CreateOrEditSupplierDto input);

        Task Delete(EntityDto<Guid> input);

        Task<FileDto> GetSuppliersToExcel(GetAllSuppliersForExcelInput input);


        Task<PagedResultDto<SupplierContactLookupTableDto>> GetAllContactForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<SupplierLedgerLookupTableDto>> GetAllLedgerForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<SupplierBankingDetailsLookupTableDto>> GetAllBankingDetailsForLookupTable(GetAllForLookupTableInput input);
        /// <summary>
        /// Pages a supplier's transactions using the Transactions DTOs for input and output.
        /// </summary>
        Task<PagedResultDto<OpenTransactionOutputDto>> GetTransactionHistoryOfSupplier(GetTransactionsOfAccountInputDto input);
    }
}
