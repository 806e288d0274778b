/*
 * Flattened transaction row for lookup tables, keyed by Guid. It holds dates, currency, number,
 * flags, counts of lines and payments, the payments total and the balance.
 */
using System;
using Abp.Application.Services.Dto;
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class AccountTransactionLookupTableDto : EntityDto<Guid>
    {
        public DateTime DueDate { get; set; }

        public virtual string CurrencyCode { get; set; }

        public virtual decimal CurrencyRate { get; set; }

        public virtual string TransactionNumber { get; set; }

        public virtual string Reference { get; set; }

        public virtual string Url { get; set; }

        public virtual bool SentToContact { get; set; }

        public virtual bool HasAttachments { get; set; }

        public virtual DateTime DateIssued { get; set; }

        /// <summary>
        /// Null while no fully-paid date is recorded.
        /// </summary>
        public DateTime? FullyPaidOnDate { get; set; }

        /// <summary>
        /// Type and Status are plain ints here, not the transaction enums that other DTOs use.
        /// </summary>
        public virtual int Type { get; set; }

        public virtual int Status { get; set; }
        
        public virtual int LineItemsCount { get; set;  }

        public virtual int PaymentsCount { get; set; }

        public virtual decimal PaymentsTotal { get; set; }

        public virtual decimal Balance { get; set; }
    }
}
