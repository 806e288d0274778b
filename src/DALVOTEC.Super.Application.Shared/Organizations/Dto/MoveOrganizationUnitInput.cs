/*
 * Identifies the unit to move, with an id of at least 1, and a nullable new parent id.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Organizations.Dto
{
    public class MoveOrganizationUnitInput
    {
        [Range(1, long.MaxValue)]
        public long Id { get; set; }

        public long? NewParentId { get; set; }
    }
}
