/*
 * Declares the contract for event types, keyed by Guid: a paged listing, separate view and edit
 * fetches, one combined save, and delete. IApplicationService lets ABP register implementations by
 * convention.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Planner.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Planner
{
    public interface IEventTypesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetEventTypeForViewDto>> GetAll(GetAllEventTypesInput input);

		/// <summary>
		/// Takes a plain Guid, whereas GetEventTypeForEdit and Delete take the key wrapped in
		/// EntityDto&lt;Guid&gt;.
		/// </summary>
		Task<GetEventTypeForViewDto> GetEventTypeForView(Guid id);

		Task<GetEventTypeForEditOutput> GetEventTypeForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditEventTypeDto input);

		Task Delete(EntityDto<Guid> input);

    }
}
