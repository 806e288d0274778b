/*
 * Carries a Stripe session id so that a payment can be confirmed.
 */
namespace DALVOTEC.Super.MultiTenancy.Payments.Stripe.Dto
{
    public class StripeConfirmPaymentInput
    {
        public string StripeSessionId { get; set; }
    }
}
