/*
 * Declares shared lookups: edition combobox items, paged user search and the default edition name.
 */
using System.Threading.Tasks;
using DALVOTEC.Super.Common.Dto;
using DALVOTEC.Super.Editions.Dto;
using Abp.Application.Services;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common
{
    public interface ICommonLookupAppService : IApplicationService
    {
        Task<ListResultDto<SubscribableEditionComboboxItemDto>> GetEditionsForCombobox(bool onlyFreeItems = false);

        Task<PagedResultDto<NameValueDto>> FindUsers(FindUsersInput input);
        /// <summary>
        /// Synchronous, unlike the other two members, so it returns the DTO directly instead of a
        /// Task.
        /// </summary>
        GetDefaultEditionNameOutput GetDefaultEditionName();
    }
}
