/*
 * Input for attaching a stock batch to a line of a supplier transaction. It holds the line cost
 * and quantity, an optional organization unit and country, a batch number and the details for
 * creating the batch.
 */
using DALVOTEC.Super.Tariffs.Dtos;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class AddBatchToSupplierTransactionDto
    {
        public Guid StockId { get; set; }
        public Guid TransactionId { get; set; }
        public Guid TransactionLineId { get; set; }
        public decimal LineCost { get; set; }
        public int LineQuantity { get; set; }
        public long? OrganizationUnitId { get; set; }
        public int? CountryId { get; set; }
        public string BatchNumber { get; set; }
        public CreateBatchFromSupplierTransactionDto Batch { get; set; }
    }
}
