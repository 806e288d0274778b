/*
 * Names a payment by its string id, together with the gateway type it belongs to, so that it can
 * be cancelled.
 */
namespace DALVOTEC.Super.MultiTenancy.Payments.Dto
{
    public class CancelPaymentDto
    {
        public string PaymentId { get; set; }

        public SubscriptionPaymentGatewayType Gateway { get; set; }
    }
}
