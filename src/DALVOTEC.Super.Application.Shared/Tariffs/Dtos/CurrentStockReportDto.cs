/*
 * One row of a current stock report: item, category, location, quantity and price, with category
 * and overall totals carried on each row.
 */
using Abp.Application.Services.Dto;
using System;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CurrentStockReportDto : EntityDto<Guid>
    {
        public DateTime ReportDateTime { get; set; }
        public string ItemName { get; set; }
        public string Category { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Quantity is an int and the prices are doubles, unlike the decimal quantities and prices
        /// on the batch DTOs.
        /// </summary>
        public int Quantity { get; set; }
        public double Price { get; set; }
        public double TotalCategoryPrice { get; set; }
        public double TotalPrice { get; set; }
    }
}
