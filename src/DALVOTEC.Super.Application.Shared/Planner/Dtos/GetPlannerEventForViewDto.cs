/*
 * View response for a planner event: the event, display names for its client, status and type, its
 * note title and its patients; unlike the edit output, it has no reason name.
 */
using DALVOTEC.Super.Clinical.Dtos;
using DALVOTEC.Super.Common.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetPlannerEventForViewDto
    {
        public PlannerEventDto PlannerEvent { get; set; }

        public string ClientDisplayName { get; set; }

        public string EventStatusName { get; set; }

        public string EventTypeName { get; set; }

        public string NoteTitle { get; set; }

        public ICollection<PlannerBasicPatientDto> Patients { get; set; }
    }
}
