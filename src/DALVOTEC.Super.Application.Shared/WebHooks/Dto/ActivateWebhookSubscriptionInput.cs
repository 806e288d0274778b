/*
 * Sets a webhook subscription, given by its Guid id, to active or inactive.
 */
using System;

namespace DALVOTEC.Super.WebHooks.Dto
{
    public class ActivateWebhookSubscriptionInput
    {
        public Guid SubscriptionId { get; set; }

        public bool IsActive { get; set; }
    }
}
