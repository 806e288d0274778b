/*
 * An event as drawn on the planner: start and end times, whether it can be dragged, its resize
 * options and its display metadata.
 */
using System;


namespace DALVOTEC.Super.Planner.Dtos
{
    public class PlannerEventForDisplayDto
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool Draggable { get; set; }
        public EventForDisplayResizableDto Resizable { get; set; }

        public EventForDisplayMetaDto Meta { get; set; }
    }
}
