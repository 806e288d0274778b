/*
 * Carries the paging, sorting and filter criteria for a transaction list request. Every non-string
 * filter is nullable, so a null value marks a criterion the caller left out. Skip, max-count and
 * sorting fields come from the inherited ABP request type.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetAllTransactionsInputDto : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string CustomDescription { get; set; }

        public DateTime? MaxDueDateFilter { get; set; }
        public DateTime? MinDueDateFilter { get; set; }

        public TransactionStatusCodeEnum? TransactionStatus { get; set; }

        public int? TransactionTypeId { get; set; }

        public string TransactionNumberFilter { get; set; }

        public DateTime? MaxDateIssuedFilter { get; set; }

        public DateTime? MinDateIssuedFilter { get; set; }

        public string CurrencyCodeFilter { get; set; }

        public decimal? MaxCurrencyRateFilter { get; set; }
        public decimal? MinCurrencyRateFilter { get; set; }

        public string InvoiceNumberFilter { get; set; }

        public string ReferenceFilter { get; set; }

        public string UrlFilter { get; set; }

        /// <summary>
        /// Both flag filters are typed as nullable int, while TransactionDto holds SentToContact
        /// and HasAttachments as bool.
        /// </summary>
        public int? SentToContactFilter { get; set; }

        public int? HasAttachmentsFilter { get; set; }

        public Guid? AccountId { get; set; }

        public string ItemDescriptionFilter { get; set; }

        public string ItemNameFilter { get; set; }

    }
}
