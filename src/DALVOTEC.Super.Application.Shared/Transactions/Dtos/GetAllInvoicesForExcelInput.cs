/*
 * Filters for an Excel export of invoices: free text, a due date range, currency code and a rate
 * range, invoice number, reference, URL, two flag filters and a fully-paid date range.
 */
using System;
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetAllInvoicesForExcelInput
    {
        public string Filter { get; set; }
        public DateTime? MaxDueDateFilter { get; set; }
        public DateTime? MinDueDateFilter { get; set; }
        public string CurrencyCodeFilter { get; set; }
        public decimal? MaxCurrencyRateFilter { get; set; }
        public decimal? MinCurrencyRateFilter { get; set; }
        public string InvoiceNumberFilter { get; set; }
        public string ReferenceFilter { get; set; }
        public string UrlFilter { get; set; }
        /// <summary>
        /// The two flag filters are ints, not bools, and unlike the range bounds they are not
        /// nullable.
        /// </summary>
        public int SentToContactFilter { get; set; }
        public int HasAttachmentsFilter { get; set; }
        public DateTime? MaxFullyPaidOnDateFilter { get; set; }
        public DateTime? MinFullyPaidOnDateFilter { get; set; }
    }
}
