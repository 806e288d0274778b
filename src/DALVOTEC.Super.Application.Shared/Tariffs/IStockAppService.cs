/*
 * Declares the stock-item operations, with items keyed by Guid. Besides the usual listing, view,
 * edit, create-or-update, delete and export calls, it covers adding batches, inventory snapshots,
 * and finding and merging duplicate items. It also provides a pricing check on batches, a
 * sales-versus-quantity report, and paged lookups for related reference data.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IStockAppService : IApplicationService
    {
        Task<PagedResultDto<GetStockForViewDto>> GetAll(GetAllStockInput input);
        Task<GetStockForViewDto> GetStockForView(Guid id);
        Task AddBatchToStock(AddBatchToStockInputDto input);
        /// <summary>
        /// Takes no arguments and returns only a Task, so it carries no result back to the caller.
        /// </summary>
        Task GenerateInventorySnapshot();
        Task<GetStockForViewDto> MergeDuplicateStockItems(MergeStockDuplicates input);
        Task<StockDuplicatesDto> GetDuplicateStockItems();
        Task<PagedResultDto<GetStockForViewDto>> GetAllForStockInventory(GetAllStockInput input);
        Task<PagedResultDto<GetIncorrectPricedBatchesDto>> GetUnderOverPricedStock(GetAllStockInput input);
		Task<GetStockForEditOutput> GetStockForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditStockDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetStockToExcel(GetAllStockForExcelInput input);

		
		Task<PagedResultDto<StockMarkupPolicyLookupTableDto>> GetAllMarkupPoliciesForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<StockStockUnitLookupTableDto>> GetAllStockUnitForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<StockStockLabelLookupTableDto>> GetAllStockLabelForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<StockStockTypeLookupTableDto>> GetAllStockTypeForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<StockTaxGroupLookupTableDto>> GetAllTaxGroupForLookupTable(GetAllForLookupTableInput input);
		
		/// <summary>
		/// Unlike the other lookups, takes a plain string instead of GetAllForLookupTableInput, so
		/// the request carries only that one value even though a PagedResultDto comes back.
		/// </summary>
		Task<PagedResultDto<StockCategoryLookupTableDto>> GetAllCategoryForLookupTable(string input);

        Task<PagedResultDto<StockSalesVersusStockQuantityReportDto>>  StockSalesVersusStockQuantityReport(
            StockSalesAndStockSalesReportInputDto input);
    }
}
