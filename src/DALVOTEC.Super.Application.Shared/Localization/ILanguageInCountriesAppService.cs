/*
 * Declares the ABP application service for language-in-country records, keyed by int through plain
 * EntityDto. It offers paged listing, view and edit reads, CreateOrEdit, delete and Excel export.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Localization.Dtos;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Localization
{
    public interface ILanguageInCountriesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetLanguageInCountryForViewDto>> GetAll(GetAllLanguageInCountriesInput input);
        
        /// <summary>
        /// Takes the raw int id, while the edit read and delete wrap it in EntityDto.
        /// </summary>
        Task<GetLanguageInCountryForViewDto> GetLanguageInCountryForView(int id);
		
		Task<GetLanguageInCountryForEditOutput> GetLanguageInCountryForEdit(EntityDto input);
		
		Task CreateOrEdit(CreateOrEditLanguageInCountryDto input);
		
		Task Delete(EntityDto input);

        Task<FileDto> GetLanguageInCountriesToExcel(GetAllLanguageInCountriesForExcelInput input);
		
    }
}
