/*
 * Declares the pet insurer service: paged list, view and edit reads, one create-or-edit command,
 * delete and an Excel export. It also has a paged contact lookup, which serves as the source for
 * choosing an insurer's contact.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.ClientPatientManagement
{
    public interface IPetInsurersAppService : IApplicationService 
    {
        Task<PagedResultDto<GetPetInsurerForViewDto>> GetAll(GetAllPetInsurersInput input);

        Task<GetPetInsurerForViewDto> GetPetInsurerForView(Guid id);

		Task<GetPetInsurerForEditOutput> GetPetInsurerForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditPetInsurerDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetPetInsurersToExcel(GetAllPetInsurersForExcelInput input);

		
		/// <summary>
		/// Reuses the shared GetAllForLookupTableInput criteria and returns rows typed
		/// PetInsurerContactLookupTableDto.
		/// </summary>
		Task<PagedResultDto<PetInsurerContactLookupTableDto>> GetAllContactForLookupTable(GetAllForLookupTableInput input);
		
    }
}
