/*
 * Pages user notifications through ABP's PagedResultDto. It adds an unread count beside the total
 * count and the items of the current page.
 */
using System.Collections.Generic;
using Abp.Application.Services.Dto;
using Abp.Notifications;

namespace DALVOTEC.Super.Notifications.Dto
{
    public class GetNotificationsOutput : PagedResultDto<UserNotification>
    {
        public int UnreadCount { get; set; }

       
        /// <summary>
        /// totalCount and notifications go to the base as TotalCount and Items. unreadCount is
        /// passed in separately and is not computed from the list.
        /// </summary>
        public GetNotificationsOutput(int totalCount, int unreadCount, List<UserNotification> notifications)
            : base(totalCount, notifications)
        {
            UnreadCount = unreadCount;
        }
    }
}
