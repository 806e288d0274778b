/*
 * Paged and sorted request for scheduled communications with the same filters as the Excel input:
 * text, optional delay bounds and template description.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetAllScheduledCommunicationsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public int? MaxDelayInDaysFilter { get; set; }
        public int? MinDelayInDaysFilter { get; set; }


        public string TemplateDescriptionFilter { get; set; }

    }
}
