/*
 * Declares the sub-category operations, with sub-categories keyed by Guid: paged listing, an edit
 * load, a single create-or-update call and deletion. It also provides a paged currency lookup
 * through the shared GetAllForLookupTableInput.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface ISubCategoriesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetSubCategoryForViewDto>> GetAll(GetAllSubCategoriesInput input);

        Task<GetSubCategoryForEditOutput> GetSubCategoryForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditSubCategoryDto input);

		Task Delete(EntityDto<Guid> input);

		
		Task<PagedResultDto<SubCategoryCurrencyLookupTableDto>> GetAllCurrencyForLookupTable(GetAllForLookupTableInput input);
		
    }
}
