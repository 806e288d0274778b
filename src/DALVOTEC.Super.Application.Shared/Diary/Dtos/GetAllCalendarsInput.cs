/*
 * Paged, sorted calendar list query with the same text filters as the calendar export input.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class GetAllCalendarsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public string SummaryFilter { get; set; }
        public string DescriptionFilter { get; set; }
        public string LocationFilter { get; set; }
        public string TimeZoneFilter { get; set; }
    }
}
