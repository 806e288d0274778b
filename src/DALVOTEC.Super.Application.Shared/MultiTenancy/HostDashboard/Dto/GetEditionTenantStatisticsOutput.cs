/*
 * Wraps a list of TenantEdition entries as the edition tenant statistics result. The list is set
 * once through the constructor and stored as given, so a null argument leaves EditionStatistics
 * null.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.MultiTenancy.HostDashboard.Dto
{
    public class GetEditionTenantStatisticsOutput
    {
        public List<TenantEdition> EditionStatistics { get; set; }

        public GetEditionTenantStatisticsOutput(List<TenantEdition> editionStatistics)
        {
            EditionStatistics = editionStatistics;
        }
    }
}
