/*
 * Paged, sorted batch location query. PagedAndSortedResultRequestDto supplies Sorting, SkipCount
 * and MaxResultCount; this class adds text, decimal quantity ranges and optional location and
 * batch ids.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllBatchLocationsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public decimal? MaxQuantityFilter { get; set; }
        public decimal? MinQuantityFilter { get; set; }
        public decimal? MaxIdealQuantityFilter { get; set; }
        public decimal? MinIdealQuantityFilter { get; set; }
        public Guid? LocationIdFilter { get; set; }
        public Guid? BatchIdFilter { get; set; }
    }
}
