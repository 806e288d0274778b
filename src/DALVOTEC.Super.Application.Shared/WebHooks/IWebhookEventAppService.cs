/*
 * Declares a lookup of an ABP WebhookEvent by string id.
 */
using Abp.Webhooks;
using System.Threading.Tasks;

namespace DALVOTEC.Super.WebHooks
{
    public interface IWebhookEventAppService
    {
        Task<WebhookEvent> Get(string id);
    }
}
