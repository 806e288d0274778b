/*
 * Declares the stock-order sub-category operations, keyed by Guid: paged listing, an edit load
 * through EntityDto<Guid>, one create-or-update call and deletion.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IStockOrderSubCategoriesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetStockOrderSubCategoryForViewDto>> GetAll(GetAllStockOrderSubCategoriesInput input);

        Task<GetStockOrderSubCategoryForEditOutput> GetStockOrderSubCategoryForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditStockOrderSubCategoryDto input);

		Task Delete(EntityDto<Guid> input);

		
		/// <summary>
		/// Pages sub-category lookup rows using the shared GetAllForLookupTableInput.
		/// </summary>
		Task<PagedResultDto<StockOrderSubCategorySubCategoryLookupTableDto>> GetAllSubCategoryForLookupTable(GetAllForLookupTableInput input);
		
    }
}
