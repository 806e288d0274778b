/*
 * Paged, sorted query for planner events, narrowed by free text, a single date and an optional
 * status. It also takes nullable minimum and maximum bounds on start time, arrival time and
 * service time.
 */
using Abp.Application.Services.Dto;
using System;
using DALVOTEC.Super.Planner;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAllPlannerEventsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public DateTime? Date { get; set; }

        public DateTime? MaxStartTimeFilter { get; set; }
        public DateTime? MinStartTimeFilter { get; set; }

        public DateTime? MaxArrivalFilter { get; set; }
        public DateTime? MinArrivalFilter { get; set; }

        public DateTime? MaxServiceDateTimeFilter { get; set; }
        public DateTime? MinServiceDateTimeFilter { get; set; }



        public AppointmentStatus? EventStatus { get; set; }

    }
}
