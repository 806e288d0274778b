/*
 * A recent-tenants list plus RecentTenantsDayCount, MaxRecentTenantsShownCount and
 * TenantCreationStartDate, all set by the caller.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
     public class GetRecentTenantsOutput
     {
          public int RecentTenantsDayCount { get; set; }

          public int MaxRecentTenantsShownCount { get; set; }

          public DateTime TenantCreationStartDate { get; set; }

          public List<RecentTenant> RecentTenants { get; set; }
     }
}
