/*
 * Guid id and display name for choosing a location in a lookup list.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class BatchLocationLocationLookupTableDto
    {
        public Guid Id { get; set; }

        public string DisplayName { get; set; }
    }
}
