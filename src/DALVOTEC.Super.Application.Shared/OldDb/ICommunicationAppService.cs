/*
 * Declares an ABP application service that pages message logs and notifications, both driven by
 * the same BasePagedAndSortedInput paging and sorting parameters.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.OldDB.Communication.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.OldDb
{
    public interface ICommunicationAppService: IApplicationService
    {
        Task<PagedResultDto<MessageLogDto>> GetMessages(BasePagedAndSortedInput input);
        Task<PagedResultDto<NotificationDto>> GetNotifications(BasePagedAndSortedInput input);
    }
}
