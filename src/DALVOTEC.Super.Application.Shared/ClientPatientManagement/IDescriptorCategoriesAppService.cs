/*
 * Declares the descriptor category service with a paged list, view and edit reads, create-or-edit
 * and delete. Unlike most sibling services it has no Excel export, and its list filter type is
 * GetAllPetDescriptorCategoriesInput.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.ClientPatientManagement
{
    public interface IDescriptorCategoriesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetDescriptorCategoryForViewDto>> GetAll(GetAllPetDescriptorCategoriesInput input);

        Task<GetDescriptorCategoryForViewDto> GetDescriptorCategoryForView(Guid id);

		Task<GetDescriptorCategoryForEditOutput> GetDescriptorCategoryForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditDescriptorCategoryDto input);

		Task Delete(EntityDto<Guid> input);
    }
}
