/*
 * Condenses one transaction to its id, optional issue date, total, VAT, invoice number and
 * description.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class SummarizedTransactionDto
    {
        public Guid TransactionId { get; set; }
        public DateTime? DateIssued { get; set; }
        public decimal Total { get; set; }
        public decimal TotalVat { get; set; }
        public string InvoiceNumber { get; set; }
        public string Description { get; set; }
    }
}
