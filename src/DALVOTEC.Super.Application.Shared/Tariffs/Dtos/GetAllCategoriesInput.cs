/*
 * Paged, sorted category query with text, description and name filters and a nullable int
 * IsActiveFilter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllCategoriesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public string DescriptionFilter { get; set; }
        public string NameFilter { get; set; }
        public int? IsActiveFilter { get; set; }
    }
}
