/*
 * Input for recording a payment against an account, with optional links to a batch payment,
 * transaction, currency, tenant, voucher and supplier.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Transactions.Dtos
{
    /// <summary>
    /// The id is nullable, so an instance may carry no id at all.
    /// </summary>
    public class AddPaymentDto : EntityDto<Guid?>
    {
        public Guid AccountId { get; set; }
        public decimal Amount { get; set; }
        public PaymentMethodEnum PaymentMethod { get; set; }
        public DateTime? PaymentDate { get; set; }
        public Guid? BatchPaymentId { get; set; }
        public Guid? TransactionId { get; set; }
        public int? CurrencyId { get; set; }
        public int? TenantId { get; set; }
        public string VoucherNumber { get; set; }
        public Guid? SupplierId { get; set; }
        public bool ApplyCredit { get; set; }
    }
}
