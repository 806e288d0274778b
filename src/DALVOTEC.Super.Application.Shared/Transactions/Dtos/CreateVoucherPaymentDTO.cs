/*
 * Links a voucher number and a supplier to an existing payment id.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class CreateVoucherPaymentDTO
    {
        public string VoucherNumber { get; set; }

        public Guid SupplierId { get; set; }

        public Guid PaymentId { get; set; }
    }
}
