/*
 * Wraps per-country regional stats. The parameterless constructor starts with an empty list, while
 * the other constructor stores the given list as is, null included.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Tenants.Dashboard.Dto
{
    public class GetRegionalStatsOutput
    {
        public GetRegionalStatsOutput(List<RegionalStatCountry> stats)
        {
            Stats = stats;
        }

        public GetRegionalStatsOutput()
        {
            Stats = new List<RegionalStatCountry>();
        }

        public List<RegionalStatCountry> Stats { get; set; }
    }
}
