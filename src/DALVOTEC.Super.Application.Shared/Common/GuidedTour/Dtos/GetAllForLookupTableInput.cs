/*
 * Adds a filter string to ABP's paged and sorted request, in the guided tour namespace.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class GetAllForLookupTableInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
    }
}
