/*
 * Paged and sorted lookup query with a single free-text filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tags.Dtos
{
    public class GetAllForLookupTableInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
    }
}
