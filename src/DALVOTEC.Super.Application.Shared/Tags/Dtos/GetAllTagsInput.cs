/*
 * Paged and sorted tag query, filtered by general text, by name and by entity type.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tags.Dtos
{
    public class GetAllTagsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public string NameFilter { get; set; }

        public string EntityType { get; set; }
    }
}
