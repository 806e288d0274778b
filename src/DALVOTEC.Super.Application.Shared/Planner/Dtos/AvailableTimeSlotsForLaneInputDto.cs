/*
 * Query input for a lane's time slots on a date within a planner; the lane, the event and the
 * requested start time are optional.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class AvailableTimeSlotsForLaneInputDto
    {
        public Guid? LaneId { get; set; }

        public Guid? EventId { get; set; }

        public Guid AppointmentPlannerId { get; set; }

        public DateTime Date { get; set; }

        public DateTime? RequestedStartTime { get; set; }
    }
}
