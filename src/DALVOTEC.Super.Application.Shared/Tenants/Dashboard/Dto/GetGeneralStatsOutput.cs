/*
 * Holds three whole-number percentages; nothing in this type limits them to the range 0 to 100.
 */
namespace DALVOTEC.Super.Tenants.Dashboard.Dto
{
    public class GetGeneralStatsOutput
    {
        public int TransactionPercent { get; set; }
        public int NewVisitPercent { get; set; }
        public int BouncePercent { get; set; }
    }
}
