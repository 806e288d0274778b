/*
 * Carries a general filter and a title filter on top of ABP's paged and sorted request.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class GetAllToursInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string TitleFilter { get; set; }
    }
}
