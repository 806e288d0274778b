/*
 * Declares the ABP application service for countries, keyed by int through plain EntityDto. It
 * offers paged listing, view and edit reads, CreateOrEdit, delete, Excel export and two lookups.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Localization.Dtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Localization
{
    public interface ICountriesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetCountryForViewDto>> GetAll(GetAllCountriesInput input);
        
        Task<GetCountryForViewDto> GetCountryForView(int id);
		
		Task<GetCountryForEditOutput> GetCountryForEdit(EntityDto input);
		
		Task CreateOrEdit(CreateOrEditCountryDto input);
		
		Task Delete(EntityDto input);

        Task<FileDto> GetCountriesToExcel(GetAllCountriesForExcelInput input);
		
		/// <summary>
		/// Returns a whole currency list with no paging input for a dropdown, whereas the language
		/// lookup below is paged.
		/// </summary>
		Task<List<CountryCurrencyLookupTableDto>> GetAllCurrencyForTableDropdown();

		Task<PagedResultDto<CountryApplicationLanguageLookupTableDto>> GetAllApplicationLanguageForLookupTable(GetAllForLookupTableInput input);
		
    }
}
