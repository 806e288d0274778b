/*
 * Declares the markup-policy operations, with policies keyed by Guid. Paged listing, view, edit,
 * create-or-update, delete and export are paired with a category lookup.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IMarkupPoliciesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetMarkupPolicyForViewDto>> GetAll(GetAllMarkupPoliciesInput input);

        Task<GetMarkupPolicyForViewDto> GetMarkupPolicyForView(Guid id);

		Task<GetMarkupPolicyForEditOutput> GetMarkupPolicyForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditMarkupPolicyDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetMarkupPoliciesToExcel(GetAllMarkupPoliciesForExcelInput input);

		
		/// <summary>
		/// Takes no paging or filter input and returns a plain List rather than a PagedResultDto.
		/// </summary>
		Task<List<MarkupPolicyCategoryLookupTableDto>> GetAllCategoryForTableDropdown();
		
    }
}
