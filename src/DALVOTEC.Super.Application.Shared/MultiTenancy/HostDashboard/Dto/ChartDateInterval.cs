/*
 * Defines the chart date intervals Daily, Weekly and Monthly, numbered 1 to 3, each with a Display
 * name.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
    public enum ChartDateInterval
    {
        [Display(Name = "Daily")]
        Daily = 1,

        [Display(Name = "Weekly")]
        Weekly = 2,

        [Display(Name = "Monthly")]
        Monthly = 3,
    }
}
