/*
 * Holds a single decimal amount for a subscription payment.
 */
namespace DALVOTEC.Super.Sessions.Dto
{
    public class SubscriptionPaymentInfoDto
    {
        public decimal Amount { get; set; }
    }
}
