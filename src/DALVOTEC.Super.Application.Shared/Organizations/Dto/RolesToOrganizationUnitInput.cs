/*
 * Pairs many role ids with one organization unit; only the unit id has a range check.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Organizations.Dto
{
    public class RolesToOrganizationUnitInput
    {
        public int[] RoleIds { get; set; }

        [Range(1, long.MaxValue)]
        public long OrganizationUnitId { get; set; }
    }
}
