/*
 * Paged and sorted lookup query for appointment reasons, with one free-text filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAllAppointmentReasonForLookupInputDto : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
    }
}
