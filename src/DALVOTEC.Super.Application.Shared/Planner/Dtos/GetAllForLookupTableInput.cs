/*
 * Paged and sorted lookup-table query with a single free-text filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAllForLookupTableInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
    }
}
