/*
 * Unpaged filter criteria for batches, the Excel variant. It holds text matches and nullable
 * min/max pairs for acquisition date, cost, unit cost and expiry date. Stock and organization unit
 * are given as name text, not as ids.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllBatchesForExcelInput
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
        /// IsOpenFilter is a non-nullable int, so it is 0 when the caller omits it.
        /// </summary>
        public int IsOpenFilter { get; set; }
        public string StockNameFilter { get; set; }
        public string OrganizationUnitDisplayNameFilter { get; set; }
    }
}
