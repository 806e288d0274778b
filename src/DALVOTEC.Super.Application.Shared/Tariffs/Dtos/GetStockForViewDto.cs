/*
 * Stock view that holds the stock dto together with unit, type, category and sub-category names.
 * It also carries batches and labels, a quantity, a status and the next batch number.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockForViewDto
    {
        public StockDto Stock { get; set; }

        public string StockUnitName { get; set; }

        public string StockTypeName { get; set; }

        public string SubCategoryName { get; set; }

        public string CategoryName { get; set; }

        public ICollection<BatchDto> Batches { get; set; }

        public ICollection<StockLabelDto> Labels { get; set; }


        /// <summary>
        /// A decimal, so fractional quantities can be represented.
        /// </summary>
        public decimal Quantity { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public virtual StockStatus StockStatus { get; set; }

        public string NextBatchNumber { get; set; }
    }
}
