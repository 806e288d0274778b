/*
 * One negative-stock row: stock and batch names and Guids with a decimal current quantity.
 */
using System;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class NegativeStockDto
    {
        public string StockName { get; set; }
        public string BatchName { get; set; }

        public Guid StockId { get; set; }
        public Guid BatchId { get; set; }

        public decimal CurrentQuantity { get; set; }

    }
}
