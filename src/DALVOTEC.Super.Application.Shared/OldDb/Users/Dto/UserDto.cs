/*
 * Holds an OldDb user with the same columns as CreateUserDto, plus the int Id inherited from ABP's
 * EntityDto. It also has two members that point to other UserDto objects: CreatedByNavigation, a
 * single user that may be null, and InverseCreatedByNavigation, a collection of users.
 * Newtonsoft.Json writes out the single link but skips the collection, so the JSON holds the chain
 * in one direction only.
 */
using System;
using System.Collections.Generic;
using Abp.Application.Services.Dto;
using Newtonsoft.Json;

namespace DALVOTEC.Super.OldDb.Users.Dto
{
    public  class UserDto:EntityDto
    {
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

        /// <summary>
        /// CreatedByNavigation is virtual and starts null. It is not ignored, so when it is
        /// populated it is serialized as a nested user that can carry its own CreatedByNavigation
        /// in turn.
        /// </summary>
        public virtual UserDto CreatedByNavigation { get; set; }

        /// <summary>
        /// JsonIgnore stops Newtonsoft from writing this collection, so a user reachable both
        /// through CreatedByNavigation and through this collection cannot lead the serializer
        /// around a loop. The property is get-only and starts as an empty List, so on this type it
        /// is filled by adding items, not by assigning a new collection.
        /// </summary>
        [JsonIgnore]public virtual ICollection<UserDto> InverseCreatedByNavigation { get; } = new List<UserDto>();
    }
}
