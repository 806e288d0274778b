/*
 * Paged, sorted discount group query with the same text and range filters as the Excel variant,
 * but client, stock and service are chosen by Guid id.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllDiscountGroupsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public string NameFilter { get; set; }
        public string DescriptionFilter { get; set; }
        public decimal? MaxPercentageFilter { get; set; }
        public decimal? MinPercentageFilter { get; set; }
        public decimal? MaxFixedAmountFilter { get; set; }
        public decimal? MinFixedAmountFilter { get; set; }
        public DateTime? MaxStartDateFilter { get; set; }
        public DateTime? MinStartDateFilter { get; set; }
        public DateTime? MaxEndDateFilter { get; set; }
        public DateTime? MinEndDateFilter { get; set; }
        /// <summary>
        /// Non-nullable int, so it reads 0 when omitted.
        /// </summary>
        public int IsActiveFilter { get; set; }
        public int? MaxMinimumItemsFilter { get; set; }
        public int? MinMinimumItemsFilter { get; set; }
        public int? MaxMaximumItemsFilter { get; set; }
        public int? MinMaximumItemsFilter { get; set; }
        public decimal? MaxDiscountCapFilter { get; set; }
        public decimal? MinDiscountCapFilter { get; set; }
        /// <summary>
        /// These three Guid filters are not nullable, so each always holds a value, unlike the
        /// nullable range filters above.
        /// </summary>
        public Guid ClienIdFilter { get; set; }
        public Guid StockIdFilter { get; set; }
        public Guid ServiceIdFilter { get; set; }
    }
}
