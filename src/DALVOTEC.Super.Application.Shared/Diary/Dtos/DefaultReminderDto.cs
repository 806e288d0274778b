/*
 * Default calendar reminder: a method and an optional lead time in minutes.
 */
using DALVOTEC.Super.Diary.Enums;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class DefaultReminderDto
    {
        public ReminderMethod Method { get; set; }

        public int? Minutes { get; set; }
    }
}
