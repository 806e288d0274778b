/*
 * Report row with stock and batch identifiers and names, exclusive selling price and unit cost. It
 * is a narrower form of GetIncorrectPricedBatchesDto.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetUnderpriceBatchesDto
    {

        public Guid StockId { get; set; }

        public string StockName { get; set; }

        public Guid BatchId { get; set; }

        public string BatchDescription { get; set; }

        public decimal ExclusiveSellingPrice { get; set; }

        public decimal UnitCost { get; set; }

    }
}
