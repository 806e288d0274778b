/*
 * Dashboard input that adds a chart date interval to DashboardInputBase.
 */
namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
     public class GetIncomeStatisticsDataInput : DashboardInputBase
    {
        public ChartDateInterval IncomeStatisticsDateInterval { get; set; }
    }
}
