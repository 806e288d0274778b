/*
 * Requests a board for a date, with an optional starting lane number and an optional lane count.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetBoardWithLanesAndEventsInputDto
    {
        public DateTime Date { get; set; }

        public int? StartingLaneNumber { get; set; }

        public int? LaneCount { get; set; }
    }
}
