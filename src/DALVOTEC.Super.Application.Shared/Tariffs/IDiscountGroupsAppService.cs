/*
 * Declares the discount-group operations as an ABP application service, with groups keyed by Guid.
 * It covers paged listing, single-record view and edit loads, one create-or-update entry point,
 * deletion, and export to a FileDto.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IDiscountGroupsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetDiscountGroupForViewDto>> GetAll(GetAllDiscountGroupsInput input);

        Task<GetDiscountGroupForViewDto> GetDiscountGroupForView(Guid id);

		Task<GetDiscountGroupForEditOutput> GetDiscountGroupForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditDiscountGroupDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetDiscountGroupsToExcel(GetAllDiscountGroupsForExcelInput input);

		
		/// <summary>
		/// The three lookups share GetAllForLookupTableInput for their paging and filtering, but
		/// each returns its own row type for the related entity named in its method.
		/// </summary>
		Task<PagedResultDto<DiscountGroupClientLookupTableDto>> GetAllClientForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<DiscountGroupStockLookupTableDto>> GetAllStockForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<DiscountGroupServiceLookupTableDto>> GetAllServiceForLookupTable(GetAllForLookupTableInput input);
		
    }
}
