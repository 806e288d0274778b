/*
 * Describes one open transaction by id, invoice number, creation date and total, with an optional
 * applied credit and its date. It also carries the paging fields it inherits.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class OpenTransactionOutputDto : PagedAndSortedResultRequestDto
    {
        public Guid TransactionId { get; set; }

        public string InvoiceNumber { get; set; }

        public DateTime InvoiceDateCreated { get; set; }

        public decimal Total { get; set; }

        public decimal? CreditApplied { get; set; }

        public DateTime? CreditAppliedDate { get; set; }
    }
}
