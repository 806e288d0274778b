/*
 * Paged and sorted query for planner active hours: a text filter, minimum and maximum pairs for
 * opening and closing hours and minutes, a special-day date range and a title filter.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAllPlannerActiveHoursInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }


        /// <summary>
        /// Each bound is nullable, so either end of any pair can be left unset.
        /// </summary>
        public int? MaxOpeningHourFilter { get; set; }
        public int? MinOpeningHourFilter { get; set; }

        public int? MaxOpeningMinutesFilter { get; set; }
        public int? MinOpeningMinutesFilter { get; set; }

        public int? MaxClosingHourFilter { get; set; }
        public int? MinClosingHourFilter { get; set; }

        public int? MaxClosingMinuteFilter { get; set; }
        public int? MinClosingMinuteFilter { get; set; }

        public DateTime? MaxSpecialDayFilter { get; set; }
        public DateTime? MinSpecialDayFilter { get; set; }

        public string TitleFilter { get; set; }



    }
}
