/*
 * Selects the SalesSummaryDatePeriod used when requesting dashboard data.
 */
namespace DALVOTEC.Super.Tenants.Dashboard.Dto
{
    public class GetDashboardDataInput
    {
        public SalesSummaryDatePeriod SalesSummaryDatePeriod { get; set; }
    }
}
