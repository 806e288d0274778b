/*
 * Pairs a tenant name with a remaining day count for a dashboard list.
 */
namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
    public class ExpiringTenant
    {
        public string TenantName { get; set; }

        public int RemainingDayCount { get; set; }
    }
}
