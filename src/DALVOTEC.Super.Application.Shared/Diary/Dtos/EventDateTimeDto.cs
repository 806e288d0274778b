/*
 * Event start or end. Date and DateTime are both nullable, and nothing here requires either one to
 * be set.
 */
using System;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class EventDateTimeDto
    {
        public virtual DateTime? Date { get; set; }

        public virtual DateTime? DateTime { get; set; }

        public virtual string TimeZone { get; set; }
    }
}
