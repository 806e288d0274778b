/*
 * Paged, sorted batch variance query: text, nullable int bounds on starting and final quantity,
 * batch description text and an optional variance reason number.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllBatchVariancesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public int? MaxStartingQuantityFilter { get; set; }
        public int? MinStartingQuantityFilter { get; set; }
        public int? MaxFinalQuantityFilter { get; set; }
        public int? MinFinalQuantityFilter { get; set; }
        public string BatchDescriptionFilter { get; set; }
        public int? VarianceReasonFilter { get; set; }
    }
}
