/*
 * Pairs the id of the stock item to delete with the id of the one to keep.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class MergeStockDuplicates
    {
        public Guid StockToBeDeleteId { get; set; }
        public Guid StockToKeepId { get; set; }
    }
}
