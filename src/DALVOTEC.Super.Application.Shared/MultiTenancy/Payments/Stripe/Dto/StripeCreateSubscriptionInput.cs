/*
 * Carries a Stripe session id so that a subscription can be created.
 */
namespace DALVOTEC.Super.MultiTenancy.Payments.Stripe.Dto
{
    public class StripeCreateSubscriptionInput
    {
        public string StripeSessionId { get; set; }
    }
}
