/*
 * Adds the target organization unit id to a paged, filtered user query.
 */
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Organizations.Dto
{
    public class FindOrganizationUnitUsersInput : PagedAndFilteredInputDto
    {
        public long OrganizationUnitId { get; set; }
    }
}
