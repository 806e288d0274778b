/*
 * One payment against a transaction, identified by the inherited Guid Id. It holds the amount,
 * currency rate and currency id, a reference, a reconciliation flag, an optional batch link, and
 * an integer status beside the method and type enums.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class PaymentDto : EntityDto<Guid>
    {
        public DateTime PaymentDate { get; set; }

        public decimal CurrencyRate { get; set; }

        public decimal Amount { get; set; }

        public string Reference { get; set; }

        public bool IsReconciled { get; set; }

        public Guid? BatchPaymentId { get; set; }

        public Guid TransactionId { get; set; }

        public int StatusId { get; set; }

        public PaymentMethodEnum PaymentMethod { get; set; }

        public PaymentTypeEnum PaymentType { get; set; }

        public Guid CurrencyId { get; set; }

    }
}
