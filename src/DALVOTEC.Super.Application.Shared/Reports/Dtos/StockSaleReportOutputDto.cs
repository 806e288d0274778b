/*
 * Stock sale report row for a stock batch: names and Guids, an integer quantity, a category
 * string, and decimal cost, income, profit and profit percentage.
 */
using System;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class StockSaleReportOutputDto
    {

        public Guid StockId { get; set; }
        public Guid BatchId { get; set; }
        public string StockName { get; set; }
        public string BatchName { get; set; }
        public int Quantity { get; set; }
        public string Category { get; set; }
        public decimal Cost { get; set; }
        public decimal Income { get; set; }
        /// <summary>
        /// Profit and ProfitPercentage are plain settable values; this class derives neither from
        /// Income and Cost.
        /// </summary>
        public decimal Profit { get; set; }

        public decimal ProfitPercentage { get; set; }
    }
}
