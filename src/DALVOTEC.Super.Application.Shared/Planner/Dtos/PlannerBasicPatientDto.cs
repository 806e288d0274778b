/*
 * Minimal patient entry for a planner event: Guid id, name, optional animal type id and an IsNew
 * flag.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class PlannerBasicPatientDto
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public Guid? AnimalTypeId { get; set; }

        public  bool IsNew { get; set; }
    }
}
