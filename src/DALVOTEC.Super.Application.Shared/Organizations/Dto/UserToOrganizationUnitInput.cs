/*
 * Pairs one user id with one organization unit id; validation rejects either value below 1.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Organizations.Dto
{
    public class UserToOrganizationUnitInput
    {
        [Range(1, long.MaxValue)]
        public long UserId { get; set; }

        [Range(1, long.MaxValue)]
        public long OrganizationUnitId { get; set; }
    }
}
