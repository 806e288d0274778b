/*
 * Declares the contract for event statuses, keyed by Guid: paged listing, separate view and edit
 * fetches, one create-or-edit save, and delete. Implementations are found through ABP's
 * IApplicationService convention.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Planner.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Planner
{
    public interface IEventStatusesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetEventStatusForViewDto>> GetAll(GetAllEventStatusesInput input);

		/// <summary>
		/// Takes the raw Guid, unlike the edit and delete members below, which expect it wrapped in
		/// EntityDto&lt;Guid&gt;.
		/// </summary>
		Task<GetEventStatusForViewDto> GetEventStatusForView(Guid id);

		Task<GetEventStatusForEditOutput> GetEventStatusForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditEventStatusDto input);

		Task Delete(EntityDto<Guid> input);

    }
}
