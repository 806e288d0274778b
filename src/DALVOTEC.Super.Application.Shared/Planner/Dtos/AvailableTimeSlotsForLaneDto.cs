/*
 * One slot for a lane: the slot's DateTime and a name.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class AvailableTimeSlotsForLaneDto
    {
        public DateTime AvailableSlot { get; set; }
        public string Name { get; set; }
    }
}
