/*
 * Paged and sorted account query. It filters on free text, a balance range, account name and
 * description, a fully-paid date range, payment reference, client name and invoice number.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetAllAccountsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        /// <summary>
        /// The range bounds are nullable, so either end of a range can be left open.
        /// </summary>
        public decimal? MaxBalanceFilter { get; set; }
        public decimal? MinBalanceFilter { get; set; }

        public string AccountName { get; set; }
        
        public string AccountDescription { get; set; }

        public DateTime? MaxFullyPaidOnDateFilter { get; set; }
        public DateTime? MinFullyPaidOnDateFilter { get; set; }

        public string PaymentReferenceFilter { get; set; }

        public string ClientNameFilter { get; set; }

        public string TransactionInvoiceNumberFilter { get; set; }
    }
}
