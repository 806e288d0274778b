/*
 * Lane lookup entry with a Guid id and a name.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class PlannerLaneLookupDto
    {
        public Guid Id { get; set; }
        
        public string Name { get; set; }
    }
}
