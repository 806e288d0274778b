/*
 * Declares the manufacturer operations. Unlike most tariff entities here, manufacturers are keyed
 * by long, so the view call takes a long and the edit and delete calls use EntityDto<long>.
 * Listing returns paged results and export yields a FileDto.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IManufacturersAppService : IApplicationService 
    {
        Task<PagedResultDto<GetManufacturerForViewDto>> GetAll(GetAllManufacturersInput input);

        Task<GetManufacturerForViewDto> GetManufacturerForView(long id);

		Task<GetManufacturerForEditOutput> GetManufacturerForEdit(EntityDto<long> input);

		Task CreateOrEdit(CreateOrEditManufacturerDto input);

		Task Delete(EntityDto<long> input);

		Task<FileDto> GetManufacturersToExcel(GetAllManufacturersForExcelInput input);
    }
}
