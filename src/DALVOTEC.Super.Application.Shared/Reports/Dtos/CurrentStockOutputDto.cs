/*
 * Output of the current-stock report: one quantity row per stock, cost totals per category and an
 * optional overall price, with the row and total types declared in this file.
 */
using System;
namespace DALVOTEC.Super.Reports.Dtos
{
    public class CurrentStockOutputDto
    {
        public System.Collections.Generic.ICollection<StockQuantityDto> StockQuantities { get; set; }
        public System.Collections.Generic.ICollection<CategoryValueDto> CategoryValues { get; set; }

        public decimal? StockTotalPrice { get; set; }

    }
    public class StockQuantityDto
    {
        public string StockName { get; set; }
        public decimal CurrentQuantity { get; set; }
        /// <summary>
        /// Nullable, unlike CategoryValueDto.Cost, so a stock row may carry no cost.
        /// </summary>
        public decimal? Cost { get; set; }




        public Guid CategoryId { get; set; }
        public string CategoryName { get; set; }

        /// <summary>
        /// Nullable, unlike CategoryId, so a row can sit under a category with no subcategory.
        /// </summary>
        public Guid? SubCategoryId { get; set; }
        public string SubCategoryName { get; set; }
    }

    public class CategoryValueDto
    {
        public Guid CategoryId { get; set; }
        public string CategoryName { get; set; }

        /// <summary>
        /// Per-category cost; non-nullable, so each category row carries a value.
        /// </summary>
        public decimal Cost { get; set; }

    }
}
