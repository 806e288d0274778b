/*
 * Declares the location operations, with locations keyed by Guid. GetAll pages view DTOs and
 * GetLocationForView reads one record by its raw id, while the edit and delete calls wrap the same
 * key in EntityDto<Guid>. CreateOrEdit handles both insert and update.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface ILocationsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetLocationForViewDto>> GetAll(GetAllLocationsInput input);

        Task<GetLocationForViewDto> GetLocationForView(Guid id);

		Task<GetLocationForEditOutput> GetLocationForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditLocationDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetLocationsToExcel(GetAllLocationsForExcelInput input);

		
    }
}
