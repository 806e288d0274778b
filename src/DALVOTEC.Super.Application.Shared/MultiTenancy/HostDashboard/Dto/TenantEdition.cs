/*
 * A chart label with an integer value.
 */
namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
     public class TenantEdition
     {
          public string Label { get; set; }

          public int Value { get; set; }
     }
}
