/*
 * Create-or-edit input for a planner's opening window on a day of the week, with hour and minute
 * kept as separate integers.
 */
using System;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class CreateOrEditPlannerActiveHourDto : EntityDto<Guid?>
    {

        public DayOfWeek DayOfWeek { get; set; }


        /// <summary>
        /// Range bounds are inclusive: an hour of 0 or 23 passes and 24 fails, and the minute
        /// fields accept 0 to 59.
        /// </summary>
        [Range(0, 23)]
        public int OpeningHour { get; set; }


        [Range(0, 59)]
        public int OpeningMinutes { get; set; }


        [Range(0, 23)]
        public int ClosingHour { get; set; }


        [Range(0, 59)]
        public int ClosingMinute { get; set; }

        public DateTime? SpecialDay { get; set; }

        /// <summary>
        /// May be null or empty, but no longer than 70 characters.
        /// </summary>
        [StringLength(70, MinimumLength = 0)]
        public string Title { get; set; }



    }
}
