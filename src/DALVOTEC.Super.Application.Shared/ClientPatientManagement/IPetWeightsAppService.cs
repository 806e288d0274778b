/*
 * Declares the pet weight service: paged list, view and edit reads, one create-or-edit command,
 * delete and an Excel export. A paged pet lookup supplies the pet that a weight entry refers to.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.ClientPatientManagement
{
    public interface IPetWeightsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetPetWeightForViewDto>> GetAll(GetAllPetWeightsInput input);

        Task<GetPetWeightForViewDto> GetPetWeightForView(Guid id);

		Task<GetPetWeightForEditOutput> GetPetWeightForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditPetWeightDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetPetWeightsToExcel(GetAllPetWeightsForExcelInput input);

		
		/// <summary>
		/// Returns PetWeightPetLookupTableDto rows, using the shared lookup criteria type.
		/// </summary>
		Task<PagedResultDto<PetWeightPetLookupTableDto>> GetAllPetForLookupTable(GetAllForLookupTableInput input);
		
    }
}
