/*
 * Holds one holiday record: name, description, a required HolidayDate, an optional HolidayDateTo,
 * a MessageDay count, account and session keys, and an IsPisHoliday flag. HolidayDate is not
 * nullable, so an unset value is DateTime.MinValue, while HolidayDateTo and SessionId may be null.
 */
using System;

namespace DALVOTEC.Super.OldDB.Masters.Dto
{
    public class HolidayDto
    {
        public int Id { get; set; }

        public string HolidayName { get; set; }

        public string Description { get; set; }

        public DateTime HolidayDate { get; set; }

        public DateTime? HolidayDateTo { get; set; }

        public int MessageDay { get; set; }

        public int MainAccountId { get; set; }

        public int? SessionId { get; set; }

        public bool IsPisHoliday { get; set; }
    }
}
