/*
 * Wraps income statistics; the only constructor needs the list and stores that reference as given,
 * null included.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
     public class GetIncomeStatisticsDataOutput
    {
        public List<IncomeStastistic> IncomeStatistics { get; set; }

        public GetIncomeStatisticsDataOutput(List<IncomeStastistic> incomeStatistics)
        {
            IncomeStatistics = incomeStatistics;
        }
    }
}
