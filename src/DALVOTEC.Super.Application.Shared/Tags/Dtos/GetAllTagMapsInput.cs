/*
 * Paged and sorted tag-map query with a general filter and filters on bookmark name and tag body.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tags.Dtos
{
    public class GetAllTagMapsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string BookmarkNameFilter { get; set; }

        public string TagBodyFilter { get; set; }

    }
}
