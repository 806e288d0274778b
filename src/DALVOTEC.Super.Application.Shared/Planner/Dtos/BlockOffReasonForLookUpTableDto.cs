/*
 * Lookup row for a block-off reason, with its Id declared directly rather than inherited.
 */
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class BlockOffReasonForLookUpTableDto
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
