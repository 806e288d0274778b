/*
 * Pairs a lane's Guid with its display name for listing lanes.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class AvailableLanesDto
    {
        public Guid LaneId { get; set; }
        public string Name { get; set; }
    }
}
