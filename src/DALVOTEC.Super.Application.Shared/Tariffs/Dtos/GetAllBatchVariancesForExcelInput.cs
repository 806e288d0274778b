/*
 * Unpaged filter criteria for batch variances, the Excel variant: free text, nullable decimal
 * bounds on starting and final quantity, and batch description text.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllBatchVariancesForExcelInput
    {
        public string Filter { get; set; }

        public decimal? MaxStartingQuantityFilter { get; set; }
        public decimal? MinStartingQuantityFilter { get; set; }
        public decimal? MaxFinalQuantityFilter { get; set; }
        public decimal? MinFinalQuantityFilter { get; set; }
        public string BatchDescriptionFilter { get; set; }
    }
}
