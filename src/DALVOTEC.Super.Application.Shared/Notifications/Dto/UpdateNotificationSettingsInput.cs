/*
 * Takes the global receive flag plus a list of name and subscription pairs to update. Each entry
 * carries the name rules declared on NotificationSubscriptionDto.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Notifications.Dto
{
    public class UpdateNotificationSettingsInput
    {
        public bool ReceiveNotifications { get; set; }

        public List<NotificationSubscriptionDto> Notifications { get; set; }
    }
}
