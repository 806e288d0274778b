/*
 * Declares the ABP application service contract for personal titles: paged listing, view and edit
 * loads, create-or-edit, deletion and Excel export, plus a paged country lookup.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Dto;
namespace DALVOTEC.Super.Common
{
    public interface IPersonalTitlesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetPersonalTitleForViewDto>> GetAll(GetAllPersonalTitlesInput input);

        Task<GetPersonalTitleForViewDto> GetPersonalTitleForView(Guid id);

		Task<GetPersonalTitleForEditOutput> GetPersonalTitleForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditPersonalTitleDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetPersonalTitlesToExcel(GetAllPersonalTitlesForExcelInput input);

		
		/// <summary>
		/// Returns countries in pages so the client can pick the country a personal title belongs
		/// to.
		/// </summary>
		Task<PagedResultDto<PersonalTitleCountryLookupTableDto>> GetAllCountryForLookupTable(GetAllForLookupTableInput input);
		
    }
}
