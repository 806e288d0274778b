/*
 * Stock sales summary output: the date range and the optional user, organization unit and
 * manufacturer it was run for, each as a long id with a name, then overall total, weight, cost,
 * profit and profit percentage, and finally per-sale rows and per-category summaries declared in
 * this file.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class StockSalesSummaryDto
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }

        public long? UserId { get; set; }
        public string UserName { get; set; }


        public long? OrganizationUnitId { get; set; }
        public string OrganizationUnitName { get; set; }

        public long? ManufacturerId { get; set; }
        public string ManufacturerName { get; set; }
        public decimal Total { get; set; }

        public decimal TotalWeight { get; set; }
        public decimal CostValue { get; set; }
        public decimal CalculatedProfit { get; set; }
        /// <summary>
        /// None of the totals or percentages is computed in this class; all are plain settable
        /// decimals.
        /// </summary>
        public decimal CalculatedProfitPercentage { get; set; }
        public ICollection<StockSaleDto> StockSales { get; set; }
        public ICollection<StockCategroySalesSummaryDto> CategorySalesSummaries { get; set; }

    }

    /// <summary>
    /// Per-category slice of the summary, repeating its total, cost, profit and profit-percentage
    /// fields under a category name.
    /// </summary>
    public class StockCategroySalesSummaryDto
    {
        public string CategoryName { get; set; }

        public decimal Total { get; set; }

        public decimal CostValue { get; set; }
        public decimal CalculatedProfit { get; set; }
        public decimal CalculatedProfitPercentage { get; set; }
    }

    /// <summary>
    /// One sale line with a decimal quantity, amount and weight; cost, profit and margin are
    /// nullable, so a line can leave them unset.
    /// </summary>
    public class StockSaleDto
    {

        public string Description { get; set; }
        public string Schedule { get; set; }
        public decimal Quantity { get; set; }
        public decimal Amount { get; set; }

        public decimal Weight { get; set; }

        public decimal? Cost { get; set; }
        public Guid BatchId { get; set; }

        public decimal? Profit { get; set; }

        public decimal? ProfitMargin { get; set; }
        public string CategoryName { get; set; }


        public string Name { get; set; }
    }
}
