/*
 * Declares the descriptor service: paged list, view and edit reads, create-or-edit and delete,
 * with no Excel export. It also offers a paged lookup of descriptor categories and an unpaged read
 * of the descriptors for an animal type.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.ClientPatientManagement
{
    public interface IDescriptorsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetDescriptorForViewDto>> GetAll(GetAllDescriptorsInputDto input);

        Task<GetDescriptorForViewDto> GetDescriptorForView(Guid id);

		Task<GetDescriptorForEditOutput> GetDescriptorForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditDescriptorDto input);

		Task Delete(EntityDto<Guid> input);

		
		Task<PagedResultDto<PetDescriptorPetDescriptorCategoryLookupTableDto>> GetAllDescriptorCategoryForLookupTable(GetAllForLookupTableInput input);
        /// <summary>
        /// Returns a plain collection of view DTOs, not a PagedResultDto, so there is no total
        /// count and no page boundary.
        /// </summary>
        Task<System.Collections.Generic.ICollection<GetDescriptorForViewDto>> GetDescriptorsOfAnimalType(GetDescriptorsOfAnimalTypeInputDto input);
    }
}
