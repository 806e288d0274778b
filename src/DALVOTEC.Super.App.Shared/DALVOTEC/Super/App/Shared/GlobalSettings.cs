/*
 * Stores the chosen tenant and the user's ids in private fields, through setters that assign and
 * return a completed task at once. Tenant, tenant id and user id have getters, while the session
 * id and user type id are only written here.
 */
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// The chosen school and the signed-in user's ids, held in memory for the app's lifetime.
    /// </summary>
    public class GlobalSettings
    {
        private string _tenant;
        /// <summary>
        /// Stays null until SetTenantId is given a value, and null can be set again.
        /// </summary>
        private int? _tenantId;
        private string _userId;
        private string _sessionId;
        private string _userTypeId;

        public string Tenant() => _tenant;

        public int? TenantId() => _tenantId;

        public string UserId() => _userId;

        public Task SetTenant(string tenant)
        {
            _tenant = tenant;
            return Task.CompletedTask;
        }

        public Task SetTenantId(int? tenantId)
        {
            _tenantId = tenantId;
            return Task.CompletedTask;
        }

        public Task SetUserId(string userId)
        {
            _userId = userId;
            return Task.CompletedTask;
        }

        public Task SetSessionId(string sessionId)
        {
            _sessionId = sessionId;
            return Task.CompletedTask;
        }

        public Task SetUserTypeId(string userTypeId)
        {
            _userTypeId = userTypeId;
            return Task.CompletedTask;
        }
    }
}
