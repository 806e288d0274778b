/*
 * Declares read-only queries over webhook send attempts: a paged list of attempts and an unpaged
 * list for one event.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.WebHooks.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.WebHooks
{
    public interface IWebhookAttemptAppService
    {
        Task<PagedResultDto<GetAllSendAttemptsOutput>> GetAllSendAttempts(GetAllSendAttemptsInput input);

        Task<ListResultDto<GetAllSendAttemptsOfWebhookEventOutput>> GetAllSendAttemptsOfWebhookEvent(GetAllSendAttemptsOfWebhookEventInput input);
    }
}
