/*
 * Paged, sorted lookup query narrowed by a single free-text filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Organizations.Dtos
{
    public class GetAllForLookupTableInput : PagedAndSortedResultRequestDto
    {
		public string Filter { get; set; }
    }
}
