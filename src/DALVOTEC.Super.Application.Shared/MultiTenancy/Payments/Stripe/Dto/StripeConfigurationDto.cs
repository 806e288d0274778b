/*
 * Exposes the Stripe publishable key to a client.
 */
namespace DALVOTEC.Super.MultiTenancy.Payments.Stripe.Dto
{
    public class StripeConfigurationDto
    {
        public string PublishableKey { get; set; }
    }
}
