/*
 * Declares the contract for planner boards: Guid-keyed paged listing, view and edit fetches, a
 * combined save, delete, and one call that returns a board together with its lanes and events.
 * IApplicationService lets ABP register implementations by convention.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Planner.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Planner
{
    public interface IPlannerBoardsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetAppointmentPlannerForViewDto>> GetAll(GetAllAppointmentPlannersInput input);

		Task<GetAppointmentPlannerForViewDto> GetAppointmentPlannerForView(Guid id);

		Task<GetAppointmentPlannerForEditOutput> GetAppointmentPlannerForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditAppointmentPlannerDto input);

		Task Delete(EntityDto<Guid> input);

        /// <summary>
        /// Returns a single composite DTO built from one input object, not a paged list like
        /// GetAll.
        /// </summary>
        Task<GetBoardWithLanesAndEventsDto> GetBoardWithLanes(GetBoardWithLanesAndEventsInputDto input);
    }
}
