/*
 * Declares the breed service: paged list, view and edit reads, a single create-or-edit command,
 * delete and Excel export. It also offers a paged lookup of animal types, so a breed screen can
 * fill its animal type picker from this one service.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.ClientPatientManagement
{
    public interface IBreedsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetBreedForViewDto>> GetAll(GetAllBreedsInput input);

        Task<GetBreedForViewDto> GetBreedForView(Guid id);

		Task<GetBreedForEditOutput> GetBreedForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditBreedDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetBreedsToExcel(GetAllBreedsForExcelInput input);

		
		/// <summary>
		/// Pages animal types as BreedAnimalTypeLookupTableDto rows, using the shared
		/// GetAllForLookupTableInput criteria that the other lookup methods in these contracts also
		/// take.
		/// </summary>
		Task<PagedResultDto<BreedAnimalTypeLookupTableDto>> GetAllAnimalTypeForLookupTable(GetAllForLookupTableInput input);
		
    }
}
