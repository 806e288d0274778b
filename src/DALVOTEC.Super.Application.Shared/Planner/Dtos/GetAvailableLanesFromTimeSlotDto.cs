/*
 * Query for lanes on an appointment date, with optional requested start and end times and an
 * optional event id.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAvailableLanesFromTimeSlotDto
    {
        public DateTime AppointmentDate { get; set; }
        public DateTime? RequestedStartDateTime { get; set; }

        public DateTime? RequestedEndDateTime { get; set; }

        public Guid? EventId { get; set; }
    }
}
