/*
 * Returns a user's global receive switch together with each notification subscription. Each entry
 * also carries a display name and a description.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Notifications.Dto
{
    public class GetNotificationSettingsOutput
    {
        public bool ReceiveNotifications { get; set; }

        public List<NotificationSubscriptionWithDisplayNameDto> Notifications { get; set; }
    }
}
