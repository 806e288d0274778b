/*
 * Paged and sorted query for event statuses, with a general text filter and separate name and
 * colour filters.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAllEventStatusesInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string ColourFilter { get; set; }



    }
}
