/*
 * Declares the contract for planner lanes, keyed by Guid: a paged listing, an edit fetch, one
 * combined save, delete, and two paged lookups for picking a lane category or an employee.
 * IApplicationService lets ABP register implementations by convention.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Planner.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Planner
{
    public interface IPlannerLanesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetPlannerLaneForViewDto>> GetAll(GetAllPlannerLanesInput input);

		Task<GetPlannerLaneForEditOutput> GetPlannerLaneForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditPlannerLaneDto input);

		Task Delete(EntityDto<Guid> input);

		/// <summary>
		/// Both lookup members share GetAllForLookupTableInput and return PagedResultDto pages for
		/// picker tables.
		/// </summary>
		Task<PagedResultDto<PlannerLaneLaneCategoryLookupTableDto>> GetAllLaneCategoryForLookupTable(GetAllForLookupTableInput input);

		Task<PagedResultDto<PlannerLaneEmployeeLookupTableDto>> GetAllEmployeeForLookupTable(GetAllForLookupTableInput input);

    }
}
