/*
 * Holds the StartDate and EndDate window shared by the host dashboard requests. Both are value
 * types, so an unset date arrives as DateTime.MinValue, not null.
 */
using System;

namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
    public class DashboardInputBase
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
