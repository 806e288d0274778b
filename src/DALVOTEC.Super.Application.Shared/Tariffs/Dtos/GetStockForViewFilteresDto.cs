/*
 * Flattened stock view that holds StockId instead of the full stock dto and has no batches or
 * labels. It adds a minimum order quantity.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockForViewFilteresDto
    {
        public Guid StockId { get; set; }
        /// <summary>
        /// Nullable, so an unset minimum is kept distinct from zero.
        /// </summary>
        public virtual int? MinimumOrderQuantity { get; set; }

        public string StockUnitName { get; set; }

        public string StockTypeName { get; set; }

        public string SubCategoryName { get; set; }

        public string CategoryName { get; set; }


        public decimal Quantity { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public virtual StockStatus StockStatus { get; set; }

        public string NextBatchNumber { get; set; }
    }
}
