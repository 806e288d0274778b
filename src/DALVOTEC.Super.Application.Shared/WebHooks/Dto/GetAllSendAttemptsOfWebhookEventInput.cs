/*
 * Names a webhook event by a string id so that its send attempts can be listed.
 */
namespace DALVOTEC.Super.WebHooks.Dto
{
    public class GetAllSendAttemptsOfWebhookEventInput
    {
        public string Id { get; set; }
    }
}
