/*
 * One send attempt of a webhook event: the target URI, the subscription, the response text, an
 * optional HTTP status code, and creation and modification times.
 */
using System;
using System.Net;

namespace DALVOTEC.Super.WebHooks.Dto
{
    public class GetAllSendAttemptsOfWebhookEventOutput
    {
        public Guid Id { get; set; }

        public string WebhookUri { get; set; }

        public Guid WebhookSubscriptionId { get; set; }

        public string Response { get; set; }

        /// <summary>
        /// This is nullable, so an attempt can have no status code.
        /// </summary>
        public HttpStatusCode? ResponseStatusCode { get; set; }

        public DateTime CreationTime { get; set; }

        public DateTime? LastModificationTime { get; set; }
    }
}
