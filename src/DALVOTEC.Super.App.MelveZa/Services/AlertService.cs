using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace DALVOTEC.Super.App.MelveZa.Services;

/// <summary>
/// Dialogs over the window's page. The fire-and-forget forms may be called from any thread; the
/// dialog is shown on the main thread.
/// </summary>
public class AlertService : IAlertService
{
    private static Page CurrentPage => Application.Current?.Windows.FirstOrDefault()?.Page;

    public Task ShowAlertAsync(string title, string message, string cancel = "OK") =>
        CurrentPage?.DisplayAlertAsync(title, message, cancel) ?? Task.CompletedTask;

    public Task<bool> ShowConfirmationAsync(string title, string message, string accept = "Yes", string cancel = "No") =>
        CurrentPage?.DisplayAlertAsync(title, message, accept, cancel) ?? Task.FromResult(false);

    public void ShowAlert(string title, string message, string cancel = "OK") =>
        MainThread.BeginInvokeOnMainThread(async () => await ShowAlertAsync(title, message, cancel));

    public void ShowConfirmation(string title, string message, Action<bool> callback, string accept = "Yes", string cancel = "No") =>
        MainThread.BeginInvokeOnMainThread(async () => callback(await ShowConfirmationAsync(title, message, accept, cancel)));
}
