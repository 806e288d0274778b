/*
 * Request to change a payment, identified by PaymentId within a transaction and optionally tied to
 * one line, carrying a payment method, a correction reason and an amount.
 */
using DALVOTEC.Super.Common.Dtos;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class UpdatePaymentInputDto
    {
        public PaymentMethodEnum PaymentMethod { get; set; }
        public Guid TransactionId { get; set; }
        public Guid? TransactionLineId { get; set; }
        public PaymentCorrectionReasonEnum paymentCorrectionReasonEnum { get; set; }
        public decimal amount { get; set; }
        public Guid PaymentId { get; set; }

    }
}
