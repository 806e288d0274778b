/*
 * Paged, sorted protocol query with the Excel variant's filters except diagnosis text, plus
 * CategoryFilterList, a list of category Guids.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllProtocolsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public decimal? MaxFixedPriceFilter { get; set; }
        public decimal? MinFixedPriceFilter { get; set; }
        public decimal? MaxDiscountRateFilter { get; set; }
        public decimal? MinDiscountRateFilter { get; set; }
        public string StockNameFilter { get; set; }
        public string ServiceNameFilter { get; set; }
        public int? AllowChangesFilter { get; set; }
        public int? DisplaySummaryFilter { get; set; }
        public int? IsActiveFilter { get; set; }

        /// <summary>
        /// Holds any number of category ids; it stays null unless the caller or binder sets it.
        /// </summary>
        public List<Guid> CategoryFilterList { get; set; }
    }
}
