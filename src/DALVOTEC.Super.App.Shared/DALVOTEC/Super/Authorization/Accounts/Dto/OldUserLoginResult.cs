/*
 * Holds the legacy login's user and school ids, the school's profile and contact details, a token
 * and flags. Its lists of profiles, menus and sessions start empty rather than null.
 */
using System.Collections.Generic;
using DALVOTEC.Super.App.Shared.DataService.Constants;

namespace DALVOTEC.Super.Authorization.Accounts.Dto
{
    /// <summary>
    /// The legacy login result of the portal. RespCode 400 means the sign-in did not complete, and
    /// RespStatus says why.
    /// </summary>
    public class OldUserLoginResult
    {
        public int RespCode { get; set; }
        public string RespStatus { get; set; }
        public int LoginId { get; set; }
        public int SessionID { get; set; }
        public int SchoolID { get; set; }
        /// <summary>
        /// An int, not a bool; its values are not checked here.
        /// </summary>
        public int IsFirstTimeLogin { get; set; }
        public string MainAccountId { get; set; }
        public string SchoolName { get; set; }
        public string MainAccountName { get; set; }
        public string Name { get; set; }
        public string GlobalId { get; set; }
        public string AppBackgroundUrl { get; set; }
        public string AffiliationBoard { get; set; }
        public string AffiliationNo { get; set; }
        public string Address { get; set; }
        public string Logo { get; set; }
        public string EmailId { get; set; }
        public string FacebookUrl { get; set; }
        public string WebSite { get; set; }
        /// <summary>
        /// Distinct from AuthenticateResponseModel.AccessToken, the portal's bearer token.
        /// </summary>
        public string Token { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// CourseId, BranchId and PGActive below are nullable, so an absent value stays null
        /// instead of 0 or false.
        /// </summary>
        public int? CourseId { get; set; }
        public int? BranchId { get; set; }
        /// <summary>
        /// A long here, while BaseModel keeps refid as a string.
        /// </summary>
        public long RefId { get; set; }
        public bool? PGActive { get; set; }
        public List<UserProfile> ProfileInfo { get; set; } = new List<UserProfile>();
        public List<OldUserMenuDto> MenuList { get; set; } = new List<OldUserMenuDto>();
        public List<OldUserSessionDto> SessionList { get; set; } = new List<OldUserSessionDto>();
    }
}
