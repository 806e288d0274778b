/*
 * Transaction list row that holds its lines and payments. Amount spent, amount received and total
 * quantity are computed from the lines each time they are read.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetAllTransactionListDto : EntityDto<Guid>
    {
        public string AccountName { get; set; }

        public DateTime? DateIssued { get; set; }


        public TransactionTypeEnum TransactionType { get; set; }
        public string TransactionNumber { get; set; }

        public ICollection<TransactionLineDto> TransactionLines { get; set; }

        public ICollection<PaymentDto> payments { get; set; }
        public DateTime DueDate { get; set; }

        public string Description { get; set; }

        public string Reference { get; set; }

        public DateTime? FullyPaidOnDate { get; set; }


        /// <summary>
        /// The computed amounts below check Type, not TransactionType.
        /// </summary>
        public TransactionTypeEnum Type { get; set; }


        public TransactionStatusCodeEnum Status { get; set; }

        public string DescriptionGenerated { get; set; }

        public string DescriptionGiven { get; set; }

        public decimal Vat { get; set; }

        public decimal Balance { get; set; }

        /// <summary>
        /// Sums the line totals only for OrderInvoice: lines of 40 and 60 give 100, and any other
        /// type gives zero. TransactionLines must not be null when this is read.
        /// </summary>
        public decimal AmountSpent => Type.Equals(TransactionTypeEnum.OrderInvoice)
            ? TransactionLines.Sum(l => l.Total)
            : decimal.Zero;

        /// <summary>
        /// Works the same way, but only PaymentAdvice transactions give the sum of the line totals.
        /// </summary>
        public decimal AmountReceived => Type == TransactionTypeEnum.PaymentAdvice
            ? TransactionLines.Sum(l => l.Total)
            : decimal.Zero;

        /// <summary>
        /// Sums line quantities for every type of transaction, and an empty line collection gives
        /// 0.
        /// </summary>
        public decimal Quantity => TransactionLines.Sum(l => l.Quantity);
    }
}
