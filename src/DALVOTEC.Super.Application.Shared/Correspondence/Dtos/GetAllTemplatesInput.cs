/*
 * Paged and sorted template request with text, body and description filters and an int
 * correspondence type filter that is 0 when unset.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetAllTemplatesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string BodyFilter { get; set; }

        public string DescriptionFilter { get; set; }
        public int CorrespondenceTypeFilter { get; set; }

    }
}
