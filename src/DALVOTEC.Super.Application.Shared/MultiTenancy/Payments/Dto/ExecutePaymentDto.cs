/*
 * Carries what a payment run needs: the gateway, the edition payment type, the edition id, the
 * payment period and free-form string extras.
 */
using System.Collections.Generic;
using DALVOTEC.Super.Editions;

namespace DALVOTEC.Super.MultiTenancy.Payments.Dto
{
    public class ExecutePaymentDto
    {
        public SubscriptionPaymentGatewayType Gateway { get; set; }

        public EditionPaymentType EditionPaymentType { get; set; }

        public int EditionId { get; set; }

        public PaymentPeriodType PaymentPeriodType { get; set; }

        public Dictionary<string, string> AdditionalData { get; set; }

        public ExecutePaymentDto()
        {
            // AdditionalData starts empty so callers can add entries without a null check. Add
            // with a key that is already present throws, while the indexer overwrites it.
            AdditionalData = new Dictionary<string, string>();
        }
    }
}
