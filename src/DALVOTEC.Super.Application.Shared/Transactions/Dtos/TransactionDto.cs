/*
 * Carries a full transaction: dates, currency, numbering, the owning account, its lines, notes and
 * payments, status and type, and money figures from subtotals through tax, discount, credit and
 * balance. TransactionOwnerInfoDto nests a short summary of the account owner.
 * TransactionHistoryInputDto is the paged, sorted request for one account's history.
 */
using Abp.Application.Services.Dto;
using Abp.Domain.Entities.Auditing;
using DALVOTEC.Super.Common;
using DALVOTEC.Super.Common.Dtos;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class TransactionDto : EntityDto<Guid>
    {
        public DateTime DueDate { get; set; }
        public DateTime? DateIssued { get; set; }

        public string Description { get; set; }

        public string CurrencyCode { get; set; }

        public decimal CurrencyRate { get; set; }

        public string TransactionNumber { get; set; }

        public string Reference { get; set; }
        public virtual string Url { set; get; }

        public bool SentToContact { get; set; }

        public bool HasAttachments { get; set; }

        public Guid AccountId { get; set; }
        public DateTime? FullyPaidOnDate { get; set; }  
        public ICollection<TransactionLineDto> TransactionLines { get; set; }

        /// <summary>
        /// When model validation runs, DataAnnotations checks the enum's underlying value against
        /// the range 1 to 2. Any other member or cast value fails with the error message shown.
        /// </summary>
        [Range(minimum: 1, maximum: 2, ConvertValueInInvariantCulture = true, ErrorMessage = "Enum Error")]
        public TransactionTypeEnum Type { get; set; }

        public TransactionStatusCodeEnum Status { get; set; }

        public decimal Total { get; set; }

        public decimal Balance { get; set; }

        public ICollection<NoteDto> Notes { get; set; }

        public ICollection<PaymentDto> Payments { get; set; }

        /// <summary>
        /// isPayed is a stored flag kept apart from Balance and FullyPaidOnDate, and nothing here
        /// keeps these values in agreement.
        /// </summary>
        public bool isPayed {  get; set; } 

        public decimal TaxTotal { get; set; }
        public decimal SubTotalExcludingTax { get; set; }
        public decimal SubTotalIncludingTax { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal AmountCredited { get; set; }

        public decimal AmountDebited { get; set; }

        public decimal BatchQuantityRemaining { get; set; }

        public int? TenantId { get; set; }

        public TransactionOwnerInfoDto ClientInfo { get; set; }

        /// <summary>
        /// These three are nullable, so null stays distinct from a zero adjustment or a zero
        /// credit.
        /// </summary>
        public decimal? RoundingAdjustment { get; set; }

        public decimal? CreditApplied { get; set; }

        public DateTime? CreditAppliedDate { get; set; }




    }


    public class TransactionOwnerInfoDto
    {
        public Guid OwnerId { get; set; }

        public string DisplayName { get; set; }

        public decimal AccountBalance { get; set; }

        public string Email { get; set; }

        public bool IsSupplier { get; set; }
    }

    public class TransactionHistoryInputDto : PagedAndSortedResultRequestDto
    {
       public Guid AccountId { get; set; }
    }
}
