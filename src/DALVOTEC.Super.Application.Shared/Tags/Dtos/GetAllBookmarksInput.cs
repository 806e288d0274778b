/*
 * Bookmark list query, taking paging and sorting from PagedAndSortedResultRequestDto, with one
 * general filter and one filter per bookmark field.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tags.Dtos
{
    public class GetAllBookmarksInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public string NameFilter { get; set; }

        public string EntityTypeFilter { get; set; }

        public string EntityIdFilter { get; set; }

        public string uriFilter { get; set; }

    }
}
