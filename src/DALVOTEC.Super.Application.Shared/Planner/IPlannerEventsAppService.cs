/*
 * Declares the planner event contract: listing, viewing, saving and deleting events, and querying
 * free time slots and lanes. It also changes status, moves events, creates minimal clients and
 * patients, and serves lookup pages.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Planner.Dtos;
using GetAllForLookupTableInput = DALVOTEC.Super.Planner.Dtos.GetAllForLookupTableInput;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Planner
{
    public interface IPlannerEventsAppService : IApplicationService 
    {
        /// <summary>
        /// Returns a plain collection, not a PagedResultDto, so callers get no total count.
        /// </summary>
        Task<ICollection<PlannerEventForDisplayDto>> GetAll(GetAllPlannerEventsInput input);

		Task<PlannerEventForDisplayDto> GetPlannerEventForView(Guid id);

		Task<PlannerEventForEditDto> GetPlannerEventForEdit(EntityDto<Guid> input);

		/// <summary>
		/// Returns the saved event as a display DTO, so callers can refresh without a second fetch.
		/// </summary>
		Task<PlannerEventForDisplayDto> CreateOrEdit(CreateOrEditPlannerEventDto input);

		/// <summary>
		/// Takes a dedicated input DTO, not EntityDto&lt;Guid&gt;, so a delete can carry more than
		/// the key.
		/// </summary>
		Task Delete(DeleteAppointmentInputDto input);


		Task<PagedResultDto<PlannerEventClientLookupTableDto>> GetAllClientForLookupTable(GetAllForLookupTableInput input);

        /// <summary>
        /// This call and the next work as a pair: this one starts from a lane and returns time
        /// slots; the next starts from a time slot and returns lanes.
        /// </summary>
        Task<ICollection<AvailableTimeSlotsForLaneDto>> GetAvailableTimeSlotsForLane(AvailableTimeSlotsForLaneInputDto input);
        Task<ICollection<AvailableLanesDto>> GetAvailableLanesFromTimeSlot(GetAvailableLanesFromTimeSlotDto input);
        Task<PlannerEventForDisplayDto> ChangeEventStatus(ChangeEventStatusDto input);
        Task<PlannerNoteCardDto> GetEventNoteCard(PlannerNoteCardInputDto input);
        Task<PagedResultDto<SymptomsForLookupTableDto>> GetAllSymptomsForLookupTable(GetAllSymptomsForLookupTableInputDto input);

        Task<PagedResultDto<PlannerEventPetLookupTableDto>> GetAllPetForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<PlannerEventEventStatusLookupTableDto>> GetAllEventStatusForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<ProcedureTypeForLookupTableDto>> GetAllProcedureTypesForLookupTable(GetAllProcedureTypesForLookupInputDto input);

        Task<PagedResultDto<TestTypeForLookupTableDto>> GetAllTestTypeForLookupTable(GetAllTestTypeForLookupInputDto input);

        Task<PagedResultDto<SurgeryTypeForLookupTableDto>> GetAllSurgeryTypeForLookupTable(GetAllSurgeryTypesForLookupTableInputDto input);

        /// <summary>
        /// Returns the client's pets DTO, not just the new patient.
        /// </summary>
        Task<GetPetsOfClientOutputDto> CreateBasicPatient(CreateBasicPatientDto input);
        Task<ClientDto> CreateBasicClient(CreateBasicClientDto input);
        /// <summary>
        /// Reports the outcome as a bool rather than returning the updated event.
        /// </summary>
        Task<bool> ChangeEventLaneAndTimes(ChangeEventLaneAndTimesInputDto input);
    }
}
