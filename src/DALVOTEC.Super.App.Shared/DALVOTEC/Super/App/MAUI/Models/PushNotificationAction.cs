/*
 * Names the actions a push notification can carry, using lower-case member names.
 */
namespace DALVOTEC.Super.App.MAUI.Models
{
    public enum PushNotificationAction
    {
        sms,
        circular,
        notification,
        fee,
        feereceived,
        defaulter,
        video,
        photo,
        assignment,
        local,
        web
    }
}
