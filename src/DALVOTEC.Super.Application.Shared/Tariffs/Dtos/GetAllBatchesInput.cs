/*
 * Paged, sorted batch query: text matches, nullable min/max pairs for acquisition date, cost, unit
 * cost and expiry, and an optional StockIdFilter.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllBatchesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public string DescriptionFilter { get; set; }
        public DateTime? MaxDateAcquiredFilter { get; set; }
        public DateTime? MinDateAcquiredFilter { get; set; }
        public decimal? MaxCostFilter { get; set; }
        public decimal? MinCostFilter { get; set; }
        public decimal? MaxUnitCostFilter { get; set; }
        public decimal? MinUnitCostFilter { get; set; }

        public DateTime? MaxExpiryDateFilter { get; set; }
        public DateTime? MinExpiryDateFilter { get; set; }

        public string BarcodeFilter { get; set; }
        public string SerialNumberFilter { get; set; }
        /// <summary>
        /// IsOpenFilter and BatchTypeFilter are not nullable, so when omitted each holds its type's
        /// default: 0, or the enum's zero value.
        /// </summary>
        public int IsOpenFilter { get; set; }

        public BatchType BatchTypeFilter { get; set; }
        public Guid? StockIdFilter { get; set; }

    }
}
