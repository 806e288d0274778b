/*
 * Paged request for send attempts, with the subscription id given as a string.
 */
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.WebHooks.Dto
{
    public class GetAllSendAttemptsInput : PagedInputDto
    { 
        public string SubscriptionId { get; set; }
    }
}
