/*
 * Adds nothing to DashboardInputBase and only gives the top-stats request its own type.
 */
namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
    public class GetTopStatsInput : DashboardInputBase
    {

    }
}
