/*
 * Input for adding a stock item in some quantity as a line on a supplier transaction.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class AddSupplierTransactionLineDto
    {
        public Guid TransactionId { get; set; }
        public Guid StockId { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// The property has no setter, so its category is always Stock.
        /// </summary>
        public LineItemCategory Category { get; } = LineItemCategory.Stock;
    }
}
