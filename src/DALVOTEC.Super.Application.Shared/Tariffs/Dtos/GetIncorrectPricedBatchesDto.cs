/*
 * Report row that pairs a batch's current selling price with an expected selling price. It also
 * carries stock and batch identity, markup rate, tax rate, exclusive selling price and unit cost.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetIncorrectPricedBatchesDto
    {

        public Guid StockId { get; set; }

        public string StockName { get; set; }

        public Guid BatchId { get; set; }

        public string BatchDescription { get; set; }

        public decimal MarkupRate { get; set; }

        public decimal ExpectedSellingPrice { get; set; }

        public decimal TaxRate { get; set; }

        public decimal CurrentSellingPrice { get; set; }

        public decimal ExclusiveSellingPrice { get; set; }

        public decimal UnitCost { get; set; }
    }
}
