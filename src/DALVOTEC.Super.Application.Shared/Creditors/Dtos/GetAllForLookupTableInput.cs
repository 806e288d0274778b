/*
 * Paged, sorted lookup request with a text filter and an inactive-item switch that defaults to
 * false.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Creditors.Dtos
{
    public class GetAllForLookupTableInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public bool GetInactiveCategories { get; set; }
    }
}
