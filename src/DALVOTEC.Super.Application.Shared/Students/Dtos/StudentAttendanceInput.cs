/*
 * Extends BaseInput with the month and year to select, plus a flag for whether holidays are
 * included.
 */
using DALVOTEC.Super.OldDB;

namespace DALVOTEC.Super.Students.Dtos
{
    public class StudentAttendanceInput : BaseInput
    {    
        public bool IsIncludeHoliday { get; set; }
        public int Month { get; set; }

        public int Year { get; set; }
    }
}
