/*
 * Bundles holidays and attendance records for one student view; both lists start empty instead of
 * null.
 */
using DALVOTEC.Super.OldDB.Masters.Dto;
using System.Collections.Generic;

namespace DALVOTEC.Super.Students.Dtos
{
    public class StudentAttendanceInfoDto
    {
        public List<HolidayDto> Holidays { get; set; } = new List<HolidayDto>();

        /// <summary>
        /// Despite its name, this is a plain list, not a paged result.
        /// </summary>
        public List<AttStudentAttendanceDto> AttendancePagedResultDto { get; set; } = new List<AttStudentAttendanceDto>();
    }
}
