/*
 * Declares the animal type service in the shape these contracts share. It offers a paged, filtered
 * list, a single read for display by a bare Guid, and an edit read that takes an EntityDto<Guid>.
 * It also has one create-or-edit command, delete by Id, and an Excel export returned as a FileDto.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.ClientPatientManagement
{
    public interface IAnimalTypesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetAnimalTypeForViewDto>> GetAll(GetAllAnimalTypesInput input);

        Task<GetAnimalTypeForViewDto> GetAnimalTypeForView(Guid id);

		Task<GetAnimalTypeForEditOutput> GetAnimalTypeForEdit(EntityDto<Guid> input);

		/// <summary>
		/// Create and edit share one entry point, so the implementation can only tell them apart
		/// from what the DTO carries.
		/// </summary>
		Task CreateOrEdit(CreateOrEditAnimalTypeDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetAnimalTypesToExcel(GetAllAnimalTypesForExcelInput input);

	}
}
