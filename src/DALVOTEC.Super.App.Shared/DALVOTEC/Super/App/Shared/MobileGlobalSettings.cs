using System.Collections.Generic;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using DALVOTEC.Super.Authorization.Accounts.Dto;
using DALVOTEC.Super.Students.Dtos;

namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// The app's state in memory: the chosen school, the signed-in user with the bearer token
    /// every portal call sends, the user's menus and sessions, and the last dashboard data.
    /// </summary>
    public class MobileGlobalSettings : GlobalSettings
    {
        private IsTenantAvailableOutput _tenantObject;

        public UserInfoDto UserInfoDto { get; set; }

        public LoginResult LoginResultData { get; set; }

        public StudentDashboardDataDto UserLoginDashboardData { get; set; }

        public List<Menulist> MenuList { get; set; } = new List<Menulist>();

        public List<Sessionlist> SessionList { get; set; } = new List<Sessionlist>();

        public IsTenantAvailableOutput GetTenantObject() => _tenantObject;

        public void SetTenantObject(IsTenantAvailableOutput tenant) => _tenantObject = tenant;

        /// <summary>
        /// The OAuth client the portal's TokenAuth sign-in identifies the app by.
        /// </summary>
        public string Client_Id() => "MelveZa.Mobile";

        public string Client_Secret() => string.Empty;

        public string Client_Scope() => "default-api";

        public bool IsMobile() => true;
    }
}
