/*
 * Reports whether a Stripe payment is done, as a single true or false value.
 */
namespace DALVOTEC.Super.MultiTenancy.Payments.Stripe.Dto
{
    public class StripePaymentResultOutput
    {
        public bool PaymentDone { get; set; }
    }
}
