/*
 * Declares the contract for lane categories, keyed by Guid: a paged listing, separate view and
 * edit fetches, one combined create-or-edit save, and delete. Implementations are registered
 * through ABP's IApplicationService convention.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Planner.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Planner
{
    public interface ILaneCategoriesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetLaneCategoryForViewDto>> GetAll(GetAllLaneCategoriesInput input);

		/// <summary>
		/// Takes a bare Guid, unlike the edit and delete members, which take EntityDto&lt;Guid&gt;.
		/// </summary>
		Task<GetLaneCategoryForViewDto> GetLaneCategoryForView(Guid id);

		Task<GetLaneCategoryForEditOutput> GetLaneCategoryForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditLaneCategoryDto input);

		Task Delete(EntityDto<Guid> input);

    }
}
