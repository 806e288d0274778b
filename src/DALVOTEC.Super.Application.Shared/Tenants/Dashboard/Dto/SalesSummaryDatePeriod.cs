/*
 * Periods are numbered from 1 (Weekly 2, Monthly 3), so a default 0 names no member.
 */
namespace DALVOTEC.Super.Tenants.Dashboard.Dto
{
    public enum SalesSummaryDatePeriod
    {
        Daily = 1,
        Weekly,
        Monthly
    }
}
