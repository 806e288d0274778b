/*
 * Lookup row for an appointment reason, with its Guid Id declared directly, a name and a subfield
 * value.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class AppointmentReasonForLookupTableDto
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
        public AppointmentReasonSubfieldEnum Subfield { get; set; }
    }
}
