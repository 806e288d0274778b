/*
 * Identifies a payment by its numeric id when a Stripe payment result is requested.
 */
namespace DALVOTEC.Super.MultiTenancy.Payments.Dto
{
    public class StripePaymentResultInput
    {
        public long PaymentId { get; set; }
    }
}
