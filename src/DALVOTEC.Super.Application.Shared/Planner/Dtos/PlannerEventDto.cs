/*
 * Full view of a planner event keyed by a Guid. It holds the event date, start and end times,
 * optional arrival and service times, and the lane it belongs to. Status, type, surgery type and
 * procedure type each come as an id with its display name, and the client as an optional id with a
 * name. A nested note, symptoms, test types and patients complete it.
 */
using DALVOTEC.Super.Clinical.Dtos;
using DALVOTEC.Super.Common.Dtos;
using System;
using System.Collections.Generic;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class PlannerEventDto : EntityDto<Guid>
    {
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public DateTime EventDate { get; set; }

        public DateTime? ArrivalDateTime { get; set; }

        public DateTime? ServiceDateTime { get; set; }

        public bool IsNewClient { get; set; }

        public Guid? ClientId { get; set; }

        public string ClientName { get; set; }

        public Guid EventStatusId { get; set; }

        public string EventStatusName { get; set; }

        public Guid? SurgeryTypeId { get; set; }

        public string SurgeryTypeName { get; set; }

        public Guid? ProcedureTypeId { get; set; }
        
        /// <summary>
        /// BlockOffReasonId has no matching name property, unlike the surgery and procedure type
        /// ids.
        /// </summary>
        public Guid? BlockOffReasonId { get; set; }

        public string ProcedureTypeName { get; set; }

        public  Guid EventTypeId { get; set; }

        public string EventTypeName { get; set; }

        public Guid PlannerLaneId { get; set; }

        public bool IsClientNew { get; set; }


        
        public NoteDto Note { get; set; }

        public ICollection<SymptomDto> Symptoms { get; set; }

        public ICollection<TestTypeDto> TestTypes { get; set; }

        public ICollection<PlannerBasicPatientDto> Patients { get; set; }

    }
}
