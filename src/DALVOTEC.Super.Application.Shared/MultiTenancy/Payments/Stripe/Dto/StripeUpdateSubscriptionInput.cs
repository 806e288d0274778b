/*
 * Carries the numeric payment id for a Stripe subscription update.
 */
namespace DALVOTEC.Super.MultiTenancy.Payments.Stripe.Dto
{
    public class StripeUpdateSubscriptionInput
    {
        public long PaymentId { get; set; }
    }
}
