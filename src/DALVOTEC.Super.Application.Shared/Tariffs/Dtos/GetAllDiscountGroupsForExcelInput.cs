/*
 * Unpaged discount group filter criteria, the Excel variant. It holds text on name and description
 * and nullable min/max pairs for percentage, fixed amount, start and end dates, item limits and
 * cap. Client, stock and service are given as name text.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllDiscountGroupsForExcelInput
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
        /// IsActiveFilter is the only non-nullable int here, so it reads 0 when omitted.
        /// </summary>
        public int IsActiveFilter { get; set; }
        public int? MaxMinimumItemsFilter { get; set; }
        public int? MinMinimumItemsFilter { get; set; }
        public int? MaxMaximumItemsFilter { get; set; }
        public int? MinMaximumItemsFilter { get; set; }
        public decimal? MaxDiscountCapFilter { get; set; }
        public decimal? MinDiscountCapFilter { get; set; }
        /// <summary>
        /// Matched by name text; GetAllDiscountGroupsInput takes Guid ids instead.
        /// </summary>
        public string ClientFirstNameFilter { get; set; }
        public string StockNameFilter { get; set; }
        public string ServiceNameFilter { get; set; }
    }
}
