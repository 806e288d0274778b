/*
 * Carries an optional edition id to upgrade to; null leaves it unset.
 */
namespace DALVOTEC.Super.MultiTenancy.Dto
{
    public class PaymentInfoInput
    {
        public int? UpgradeEditionId { get; set; }
    }
}
