/*
 * Surgery type lookup entry: Guid id, name and an integer VeNomCode.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class SurgeryTypeForLookupTableDto
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
        public int VeNomCode { get; set; }
    }
}
