/*
 * Turns a push notification action into navigation. RouteOf maps the action name to a route, with
 * unknown or null names giving null. HandleNotification matches EventHandler<PushActionData>, so
 * it can subscribe to PushNotificationActionService.ActionTriggered. It builds the page parameters
 * and navigates on the main thread.
 */
using DALVOTEC.Super.App.MAUI.Models;
using DALVOTEC.Super.App.MelveZa.Constants;
using DALVOTEC.Super.App.MelveZa.Helpers;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.Core;

namespace DALVOTEC.Super.App.MelveZa.Services;

/// <summary>
/// Opens the page of a push notification's action. An action with no page of its own (local)
/// opens nothing; "web" opens the address in the notification's "url".
/// </summary>
public class NotificationHandler
{
    public void HandleNotification(object sender, PushActionData data)
    {
        // A null data gives a null action, and the switch sends null to its default arm, so
        // nothing opens.
        var route = RouteOf(data?.Action);
        if (route == null)
        {
            return;
        }

        // Every opened page gets the raw action name as its ViewTitle, e.g. "circular".
        var parameters = new Dictionary<string, object> { { "ViewTitle", data.Action } };
        if (route == NavigationPath.WebLink)
        {
            // Data that lacks "url" ends here. That includes the empty dictionary from
            // PushNotificationActionService.TriggerAction(action).
            if (data.Data == null || !data.Data.TryGetValue("url", out var url))
            {
                return;
            }

            parameters["WebViewUrl"] = new UrlWebViewSource { Url = url };
        }

        // Shell navigation runs on the UI thread, so the call is posted there. A relative name
        // such as "Messages" is pushed over the current page by NavigationService.NavigateToAsync.
        MainThread.BeginInvokeOnMainThread(async () => await ServiceHelper.GetService<INavigationService>().NavigateToAsync(route, parameters));
    }

    /// <summary>
    /// Several actions share a page: notification and assignment open Notifications, and fee,
    /// feereceived and defaulter open the fees route.
    /// </summary>
    public static string RouteOf(string action) => action switch
    {
        nameof(PushNotificationAction.sms) => nameof(PageEnum.Messages),
        nameof(PushNotificationAction.circular) => nameof(PageEnum.CircularPage),
        nameof(PushNotificationAction.notification) => nameof(PageEnum.Notifications),
        nameof(PushNotificationAction.assignment) => nameof(PageEnum.Notifications),
        nameof(PushNotificationAction.fee) => NavigationPath.Fees,
        nameof(PushNotificationAction.feereceived) => NavigationPath.Fees,
        nameof(PushNotificationAction.defaulter) => NavigationPath.Fees,
        nameof(PushNotificationAction.video) => nameof(PageEnum.WebVideos),
        nameof(PushNotificationAction.photo) => nameof(PageEnum.WebGallery),
        nameof(PushNotificationAction.web) => NavigationPath.WebLink,
        _ => null
    };
}
