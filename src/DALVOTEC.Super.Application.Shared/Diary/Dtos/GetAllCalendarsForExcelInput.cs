/*
 * Calendar export filters: one free-text filter plus text filters on summary, description,
 * location and time zone, with no paging.
 */
namespace DALVOTEC.Super.Diary.Dtos
{
    public class GetAllCalendarsForExcelInput
    {
        public string Filter { get; set; }

        public string SummaryFilter { get; set; }

        public string DescriptionFilter { get; set; }

        public string LocationFilter { get; set; }

        public string TimeZoneFilter { get; set; }

    }
}
