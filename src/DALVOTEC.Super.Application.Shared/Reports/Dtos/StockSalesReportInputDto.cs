/*
 * Stock sales report filter: nullable minimum and maximum dates and a category string.
 */
using System;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class StockSalesReportInputDto
    {
        public DateTime? MaxDateFilter { get; set; }
        public DateTime? MinDateFilter { get; set; }
        public string Category { get; set; }
    }
}
