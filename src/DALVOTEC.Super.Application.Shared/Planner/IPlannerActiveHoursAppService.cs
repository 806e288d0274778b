/*
 * Declares the contract for planner active hours, keyed by Guid: a paged listing, separate view
 * and edit fetches, one save member for both create and edit, and delete. Implementations are
 * registered through ABP's IApplicationService convention.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Planner.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Planner
{
    public interface IPlannerActiveHoursAppService : IApplicationService 
    {
        Task<PagedResultDto<GetPlannerActiveHourForViewDto>> GetAll(GetAllPlannerActiveHoursInput input);

		/// <summary>
		/// Takes a bare Guid, while the edit and delete members take the same key inside
		/// EntityDto&lt;Guid&gt;.
		/// </summary>
		Task<GetPlannerActiveHourForViewDto> GetPlannerActiveHourForView(Guid id);

		Task<GetPlannerActiveHourForEditOutput> GetPlannerActiveHourForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditPlannerActiveHourDto input);

		Task Delete(EntityDto<Guid> input);


    }
}
