/*
 * Adds a nullable TenantId and an ExcludeCurrentUser flag to PagedAndFilteredInputDto for a user
 * search request.
 */
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Common.Dto
{
    public class FindUsersInput : PagedAndFilteredInputDto
    {
        public int? TenantId { get; set; }

        public bool ExcludeCurrentUser { get; set; }
    }
}
