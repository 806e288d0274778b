/*
 * Event status lookup entry with a nullable Guid id and a label.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class PlannerEventEventStatusLookupTableDto
    {
        public Guid? Id { get; set; }

        public string DisplayName { get; set; }
    }
}
