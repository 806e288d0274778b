/*
 * Create-or-edit input for a planner event: its time range, optional arrival and service times, an
 * optional client, status and reason enums, optional procedure and surgery types, the lane, the
 * event type, an optional block-off reason, a nested note, and Guid collections for patients,
 * symptoms and test types.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class CreateOrEditPlannerEventDto : EntityDto<Guid?>
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public DateTime? ArrivalDateTime { get; set; }
        public DateTime? ServiceDateTime { get; set; }
        public Guid? ClientId { get; set; }

        public AppointmentStatus EventStatus { get; set; }

        public AppointmentReason EventReason { get; set; }
        public Guid? ProcedureTypeId { get; set; }

        public Guid? SurgeryTypeId { get; set; }

        /// <summary>
        /// Non-nullable, unlike the client and type links, so every event names a lane.
        /// </summary>
        public Guid PlannerLaneId { get; set; }
        public AppointmentEventType AppointmentEventType { get; set; }

        public BlockOffReason? BlockOffReason { get; set; }



        public CreateOrEditPlannerNoteDto Note { get; set; }

        public ICollection<Guid> PatientIds { get; set; }

        public ICollection<Guid> SymptomIds { get; set; }

        public ICollection<Guid> TestTypeIds { get; set; }
    }
}
