/*
 * Lookup entry for a category, with flags for whether it is active and whether it is host-level.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CategoryLookupTableDto
    {
        public Guid Id { get; set; }

        public string DisplayName { get; set; }

        public bool IsActive { get; set; }

        public bool IsHostLevel { get; set; }
    }
}
