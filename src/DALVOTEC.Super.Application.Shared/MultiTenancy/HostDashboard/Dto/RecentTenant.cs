/*
 * Identifies one tenant by Id and Name, with its creation time.
 */
using System;

namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
     public class RecentTenant
     {
          public int Id { get; set; }

          public string Name { get; set; }

          public DateTime  CreationTime { get; set; }
     }
}
