/*
 * Tenant stock settings: price rounding in cents plus one days-between-restock value for each of
 * low, medium and high priority.
 */
namespace DALVOTEC.Super.Configuration.Tenants.Dto
{
    public class TenantStockSettingsEditDto
    {
        public int PriceRoundingInCents { get; set; }
        public int LowPriorityDaysBetweenRestock { get; set; }
        public int MediumPriorityDaysBetweenRestock { get; set; }
        public int HighPriorityDaysBetweenRestock { get; set; }
    }
}
