/*
 * Edition tenant statistics request that uses only the inherited date window.
 */
namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
    public class GetEditionTenantStatisticsInput : DashboardInputBase
    {
    }
}
