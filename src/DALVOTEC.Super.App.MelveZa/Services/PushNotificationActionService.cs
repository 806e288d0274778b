/*
 * Raises ActionTriggered for recognised push actions. They arrive either directly through
 * TriggerAction or from ShowNotificationPopUp after the user picks "Open". A popup without an
 * action is a plain alert.
 */
using DALVOTEC.Super.App.MAUI.Models;
using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace DALVOTEC.Super.App.MelveZa.Services;

/// <summary>
/// Hands an action of a push notification (a PushNotificationAction name) to the subscribers of
/// ActionTriggered; an unknown action is dropped.
/// </summary>
public class PushNotificationActionService : IPushNotificationActionService
{
    private readonly IAlertService _alertService;

    public event EventHandler<PushActionData> ActionTriggered;

    public PushNotificationActionService(IAlertService alertService)
    {
        _alertService = alertService;
    }

    /// <summary>
    /// Subscribers always get a non-null Data dictionary, empty here.
    /// </summary>
    public void TriggerAction(string action) => TriggerAction(action, new Dictionary<string, string>());

    public void TriggerAction(string action, IDictionary<string, string> actionData)
    {
        // Parsing is case-sensitive, so "SMS" is dropped. A numeric string is also accepted;
        // NotificationHandler.RouteOf maps none, so it opens nothing there.
        if (Enum.TryParse<PushNotificationAction>(action, out _))
        {
            ActionTriggered?.Invoke(this, new PushActionData { Action = action, Data = actionData });
        }
    }

    public async Task ShowNotificationPopUp(string title, string message, string action = "")
    {
        if (string.IsNullOrEmpty(action))
        {
            // A null or empty action gives a single-button alert, and nothing is triggered.
            await _alertService.ShowAlertAsync(title, message);
        }
        else if (await _alertService.ShowConfirmationAsync(title, message, "Open", "Close"))
        {
            TriggerAction(action);
        }
    }
}
