/*
 * Carries the columns for creating an OldDb user: login and identity values, password, security
 * level, RefId and RefType, audit stamps, department values, time and date pairs, dashboard,
 * BackDays, contact and OTP values, theme, default session and the OTP switch. Its fields match
 * UserDto one for one by name and type, apart from the Id and navigation members that UserDto
 * adds. Nothing here sets a value, so every member starts at its type default.
 */
using System;

namespace DALVOTEC.Super.OldDb.Users.Dto
{

    public class CreateUserDto
    {
        /// <summary>
        /// LoginId, MainAccountId and BackDays are non-nullable ints, so omitting them sends 0
        /// rather than null; most other numbers here are nullable.
        /// </summary>
        public int LoginId { get; set; }

        public string Name { get; set; }

        public string Password { get; set; }

        public string SecurityLevel { get; set; }

        public string UserId { get; set; }

        public decimal? RefId { get; set; }

        public string RefType { get; set; }

        public int? CreatedBy { get; set; }

        public DateTime? CreatedOn { get; set; }

        public int? ModifiedBy { get; set; }

        public DateTime? ModifiedOn { get; set; }

        public int? DepartmentId { get; set; }

        public string BranchResti { get; set; }

        public int? UdepartmentId { get; set; }

        public int MainAccountId { get; set; }

        /// <summary>
        /// Times are held as TimeSpan? in StartTime and EndTime, and dates as DateTime? in
        /// StartDate and EndDate, so the two kinds of value sit in separate pairs.
        /// </summary>
        public TimeSpan? StartTime { get; set; }

        public TimeSpan? EndTime { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int? DashBoardId { get; set; }

        public int BackDays { get; set; }

        public string Umobile { get; set; }

        public string GlobalId { get; set; }

        public DateTime? OtpdateTime { get; set; }

        public string Otp { get; set; }

        public string Epassword { get; set; }

        public string Usertheme { get; set; }

        public string Uemail { get; set; }

        public int? DefaultSession { get; set; }

        public bool? IsOtpauthEnable { get; set; }
    }
}
