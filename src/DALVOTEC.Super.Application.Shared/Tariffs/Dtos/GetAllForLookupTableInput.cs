/*
 * Paged lookup query with free text and a flag for including inactive categories.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllForLookupTableInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public bool GetInactiveCategories { get; set; }
    }
}
