/*
 * Top dashboard figures: a new-tenant count and a decimal new-subscription amount, plus two
 * integer placeholders.
 */
namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
    public class TopStatsData
    {
        public int NewTenantsCount { get; set; }

        public decimal NewSubscriptionAmount { get; set; }

        public int DashboardPlaceholder1 { get; set; }

        public int DashboardPlaceholder2 { get; set; }
    }
}
