/*
 * Represents one attendance record for a student on a date, keyed by a long Id and scoped by
 * account, session, course, branch, optional semester and optional subject.
 */
using System;

namespace DALVOTEC.Super.Students.Dtos
{
    public class AttStudentAttendanceDto
    {
        public long Id { get; set; }

        public int MainAccountId { get; set; }

        public int SessionId { get; set; }

        public int CourseId { get; set; }

        public int BranchId { get; set; }

        public int? SemesterId { get; set; }

        /// <summary>
        /// SubjectId is a nullable decimal, unlike the other scope ids, which are int.
        /// </summary>
        public decimal? SubjectId { get; set; }

        public decimal EnrollNo { get; set; }

        public DateTime AttDate { get; set; }

        /// <summary>
        /// AttStatus is free text; this type enforces no set of allowed values.
        /// </summary>
        public string AttStatus { get; set; }

        public string Remark { get; set; }

        public DateTime? AttEntryTime { get; set; }

        public string BrowserInFo { get; set; }

        public decimal? LoginId { get; set; }
    }

}
