/*
 * Names an event by Guid, a target lane Guid and new start and end date-times for the event, all
 * required value types.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class ChangeEventLaneAndTimesInputDto
    {
        public Guid EventId { get; set; }

        public Guid LaneId { get; set; }

        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }
    }
}
