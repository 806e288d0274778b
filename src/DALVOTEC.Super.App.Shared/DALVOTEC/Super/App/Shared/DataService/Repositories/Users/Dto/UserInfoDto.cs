/*
 * Holds one signed-in user's identity, tenant, school, course and session details, plus the tokens
 * issued at login, on top of the fields inherited from UserProfile. UserRepository deletes rows of
 * a table named UserInfoDto by UserId.
 */
using DALVOTEC.Super.App.Shared.DataService.Constants;
using System;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto
{
    public class UserInfoDto : UserProfile
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string RefId { get; set; }
        public string TenantId { get; set; }
        public string TenantName { get; set; }
        /// <summary>
        /// The token fields are plain strings, and nothing here checks their format or expiry.
        /// </summary>
        public string AccessToken { get; set; }
        public string IdentityAccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string ProfileImage { get; set; }
        public string SessionId { get; set; }
        public string UserTypeId { get; set; }
        public string SchoolId { get; set; }
        public string SchoolName { get; set; }
        public string RefreshAccount { get; set; }
        /// <summary>
        /// This field is non-nullable, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime LastUpdateDate { get; set; }
        public string Name { get; set; }
        public string Course { get; set; }
        public string Section { get; set; }
        public string CourseId { get; set; }
        public string BranchId { get; set; }
        public string GlobalId { get; set; }
        public string UserCode { get; set; }
        public string AppBackgroundUrl { get; set; }
    }
}
