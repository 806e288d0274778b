/*
 * Display shape for a planner event: its Guid Id, arrival and service times, client, status, lane,
 * surgery and procedure types, event type, reasons, a note, and lists of symptoms, test types and
 * patients.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Clinical.Dtos;
using DALVOTEC.Super.Common.Dtos;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class EventForDisplayMetaDto : EntityDto<Guid>
    {
        public DateTime? ArrivalDateTime { get; set; }
        public DateTime? ServiceDateTime { get; set; }
        public Guid? ClientId { get; set; }
        public string ClientName { get; set; }

        public string displayName { get; set; }

        public AppointmentStatus Status { get; set; }

        /// <summary>
        /// UpdateArrivalTime and IsClientNew are plain flags; nothing in this class sets them.
        /// </summary>
        public bool UpdateArrivalTime { get; set; }

        /// <summary>
        /// Surgery and procedure types each come as a nullable Guid beside a separate name string.
        /// </summary>
        public Guid? SurgeryTypeId { get; set; }

        public string SurgeryTypeName { get; set; }

        public Guid? ProcedureTypeId { get; set; }

        public string ProcedureTypeName { get; set; }

        public AppointmentEventType EventType { get; set; }

        /// <summary>
        /// The lane Guid is non-nullable, as in the create-or-edit input, and its name travels
        /// beside it.
        /// </summary>
        public Guid PlannerLaneId { get; set; }

        public string PlannerLaneName { get; set; }



        /// <summary>
        /// Nullable, so an event may have no block-off reason, while EventReason always holds a
        /// value.
        /// </summary>
        public BlockOffReason? BlockOffReason { get; set; }


        public AppointmentReason EventReason { get; set; }



        public bool IsClientNew { get; set; }

        public NoteDto Note { get; set; }

        public ICollection<SymptomDto> Symptoms { get; set; }

        public ICollection<TestTypeDto> TestTypes { get; set; }

        public ICollection<PlannerBasicPatientDto> Patients { get; set; }

    }
}
