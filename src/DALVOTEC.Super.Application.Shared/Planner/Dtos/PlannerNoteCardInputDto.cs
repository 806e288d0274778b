/*
 * Names, by Guid, the planner event whose note card is requested.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class PlannerNoteCardInputDto
    {
        public Guid PlannerEventId { get; set; }
    }
}
