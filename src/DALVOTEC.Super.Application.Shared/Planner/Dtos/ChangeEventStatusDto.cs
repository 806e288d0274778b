/*
 * Names an event by Guid and the AppointmentStatus value to give it.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class ChangeEventStatusDto
    {
        public Guid EventId { get; set; }
        public AppointmentStatus Status { get; set; }

    }
}
