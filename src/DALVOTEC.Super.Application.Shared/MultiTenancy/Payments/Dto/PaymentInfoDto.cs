/*
 * Pairs a selected edition with the extra amount owed for it, and checks that amount against a
 * fixed floor of 1.
 */
using DALVOTEC.Super.Editions.Dto;

namespace DALVOTEC.Super.MultiTenancy.Payments.Dto
{
    public class PaymentInfoDto
    {
        public EditionSelectDto Edition { get; set; }

        public decimal AdditionalPrice { get; set; }

        public bool IsLessThanMinimumUpgradePaymentAmount()
        {
            // This is a strict less-than test. Amounts of 0.99, 0 and any negative value return
            // true, while exactly 1.00 returns false.
            return AdditionalPrice < 1;
        }
    }
}
