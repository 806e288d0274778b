/*
 * One history row with an invoice number, a creation date, a total amount and a description.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class TransactionHistoryOutputDto
    {
        public string InvoiceNumber { get; set; }
        public DateTime DateCreated { get; set; }
        public decimal Total { get; set; }
        public string Description { get; set; }
    }
}
