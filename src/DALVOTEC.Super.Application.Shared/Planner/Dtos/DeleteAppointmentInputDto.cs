/*
 * Names an event to delete, with an optional enum reason and a free-text reason.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class DeleteAppointmentInputDto
    {
        public Guid EventId { get; set; }

        public DeleteAppointmentReason? EventDeletionReason { get; set; }

        public string DeleteReasonText { get; set; }
    }
}
