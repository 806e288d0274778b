/*
 * Adds the target organization unit id to a paged, filtered role query.
 */
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Organizations.Dto
{
    public class FindOrganizationUnitRolesInput : PagedAndFilteredInputDto
    {
        public long OrganizationUnitId { get; set; }
    }
}
