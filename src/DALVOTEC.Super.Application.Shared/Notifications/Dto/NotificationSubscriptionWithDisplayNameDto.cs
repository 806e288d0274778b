/*
 * Adds a display name and a description to a subscription entry so it can be shown to users.
 */
namespace DALVOTEC.Super.Notifications.Dto
{
    public class NotificationSubscriptionWithDisplayNameDto : NotificationSubscriptionDto
    {
        public string DisplayName { get; set; }

        public string Description { get; set; }
    }
}
