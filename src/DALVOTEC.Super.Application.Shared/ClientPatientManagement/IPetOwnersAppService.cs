/*
 * Declares the pet owner service: paged list, view and edit reads, one create-or-edit command,
 * delete and an Excel export. It also has two paged lookups, one for clients and one for pets,
 * which feed the two sides of an owner record.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.ClientPatientManagement
{
    public interface IPetOwnersAppService : IApplicationService 
    {
        Task<PagedResultDto<GetPetOwnerForViewDto>> GetAll(GetAllPetOwnersInput input);

        Task<GetPetOwnerForViewDto> GetPetOwnerForView(Guid id);

		Task<GetPetOwnerForEditOutput> GetPetOwnerForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditPetOwnerDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetPetOwnersToExcel(GetAllPetOwnersForExcelInput input);

		
		/// <summary>
		/// Both lookups take the same GetAllForLookupTableInput type; only the row DTO type tells
		/// them apart.
		/// </summary>
		Task<PagedResultDto<PetOwnerClientLookupTableDto>> GetAllClientForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<PetOwnerPetLookupTableDto>> GetAllPetForLookupTable(GetAllForLookupTableInput input);
		
    }
}
