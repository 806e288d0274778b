/*
 * Chooses the SalesSummaryDatePeriod for which a sales summary is requested.
 */
namespace DALVOTEC.Super.Tenants.Dashboard.Dto
{
    public class GetSalesSummaryInput
    {
        public SalesSummaryDatePeriod SalesSummaryDatePeriod { get; set; }
    }
}
