/*
 * Declares the ABP application service for currencies, keyed by int via plain EntityDto. It offers
 * paged listing, a single view, an edit read, a combined CreateOrEdit write, delete and Excel
 * export returned as a FileDto.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Localization.Dtos;

using System.Threading.Tasks;

namespace DALVOTEC.Super.Localization
{
    public interface ICurrenciesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetCurrencyForViewDto>> GetAll(GetAllCurrenciesInput input);
        
        Task<GetCurrencyForViewDto> GetCurrencyForView(int id);
		
		Task<GetCurrencyForEditOutput> GetCurrencyForEdit(EntityDto input);
		
		Task CreateOrEdit(CreateOrEditCurrencyDto input);
		
		Task Delete(EntityDto input);

        Task<FileDto> GetCurrenciesToExcel(GetAllCurrenciesForExcelInput input);
		
    }
}
