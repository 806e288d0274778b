/*
 * Event reminder settings: a nullable use-default flag and a list of per-event overrides.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class RemindersDataDto
    {
        public virtual bool? UseDefault { get; set; }

        public virtual ICollection<OverrideDto> Overrides { get; set; }
    }

    public class OverrideDto
    {
        public virtual Enums.ReminderMethod Method { get; set; }

        /// <summary>
        /// Non-nullable, so omitted minutes read as 0.
        /// </summary>
        public virtual int Minutes { get; set; }

    }
}
