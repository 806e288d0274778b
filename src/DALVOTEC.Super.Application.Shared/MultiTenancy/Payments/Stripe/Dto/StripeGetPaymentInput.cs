/*
 * Carries a Stripe session id so that a payment can be looked up.
 */
namespace DALVOTEC.Super.MultiTenancy.Payments.Stripe.Dto
{
    public class StripeGetPaymentInput
    {
        public string StripeSessionId { get; set; }
    }
}
