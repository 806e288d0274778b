/*
 * Edit response for a planner event: the editable event plus display names for its client, status,
 * reason and type, the title of its note, and the patients attached to it.
 */
using DALVOTEC.Super.Clinical.Dtos;
using DALVOTEC.Super.Common.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetPlannerEventForEditOutput
    {
        public CreateOrEditPlannerEventDto PlannerEvent { get; set; }

        public string ClientDisplayName { get; set; }

        public string EventStatusName { get; set; }

		 public string EventReasonName { get; set; }

		 public string EventTypeName { get; set; }
 public string NoteTitle { get; set; }

        public ICollection<PlannerBasicPatientDto> Patients { get; set; }
    }
}
