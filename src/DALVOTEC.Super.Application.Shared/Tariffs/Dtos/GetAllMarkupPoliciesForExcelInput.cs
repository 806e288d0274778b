/*
 * Unpaged markup policy filter criteria, the Excel variant: free text, nullable rate bounds, name
 * and category name.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllMarkupPoliciesForExcelInput
    {
        public string Filter { get; set; }

        public decimal? MaxRateFilter { get; set; }
        public decimal? MinRateFilter { get; set; }
        public string NameFilter { get; set; }

        public string CategoryNameFilter { get; set; }
    }
}
