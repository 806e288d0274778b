/*
 * Paged, sorted markup policy query with free text, nullable min/max rate, name and category name
 * filters.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllMarkupPoliciesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public decimal? MaxRateFilter { get; set; }
        public decimal? MinRateFilter { get; set; }
        public string NameFilter { get; set; }
        public string CategoryNameFilter { get; set; }
    }
}
