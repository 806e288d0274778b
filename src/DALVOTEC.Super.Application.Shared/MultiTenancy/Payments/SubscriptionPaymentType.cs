/*
 * Declares a payment-type enum whose only member, Manual, has the value 0.
 */
namespace DALVOTEC.Super.MultiTenancy.Payments
{
    public enum SubscriptionPaymentType
    {
        Manual = 0
    }
}
