/*
 * Describes one planner board by id and name. It gives its day as start and end hour-and-minute
 * pairs, the slot length in minutes, the highest lane number and its lanes.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetBoardWithLanesAndEventsDto
    {
        public string BoardName { get; set; }

        public Guid BoardId { get; set; }
        public int StartHourTime { get; set; }

        public int StartMinuteTime { get; set; }

        public int EndHourTime { get; set; }
        public int EndMinuteTime { get; set; }

        public int TimeSlotLengthInMinutes { get; set; }

        public int HighestLaneNumber { get; set; }

        public ICollection<PlannerLaneDto> PlannerLanes { get; set; }
    }
}
