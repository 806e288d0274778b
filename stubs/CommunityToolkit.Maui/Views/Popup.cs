// Stand-in for the CommunityToolkit.Maui package, which is not served here: a popup whose content
// is declared in XAML and which is closed with a result that the code showing it awaits.

using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Views;

/// <summary>
/// A piece of UI shown over the current page (see <see cref="PopupExtensions.ShowPopupAsync"/>)
/// until <see cref="CloseAsync"/> is called; the value passed there is the popup's result.
/// </summary>
public class Popup : ContentView
{
    /// <summary>Bindable property for <see cref="CanBeDismissedByTappingOutsideOfPopup"/>.</summary>
    public static readonly BindableProperty CanBeDismissedByTappingOutsideOfPopupProperty =
        BindableProperty.Create(nameof(CanBeDismissedByTappingOutsideOfPopup), typeof(bool), typeof(Popup), true);

    PopupHostPage host;
    TaskCompletionSource<object> pending;

    /// <summary>
    /// Whether tapping outside the popup (or pressing Back) closes it with a null result.
    /// </summary>
    public bool CanBeDismissedByTappingOutsideOfPopup
    {
        get => (bool)GetValue(CanBeDismissedByTappingOutsideOfPopupProperty);
        set => SetValue(CanBeDismissedByTappingOutsideOfPopupProperty, value);
    }

    /// <summary>
    /// Closes the popup and completes the task returned by <see cref="PopupExtensions.ShowPopupAsync"/>
    /// with <paramref name="result"/>.
    /// </summary>
    /// <exception cref="InvalidOperationException">The popup is not shown.</exception>
    public async Task CloseAsync(object result = null, CancellationToken token = default)
    {
        token.ThrowIfCancellationRequested();
        var completion = pending ?? throw new InvalidOperationException("The popup is not shown.");
        var page = host;
        pending = null;
        host = null;

        await page.DismissAsync();
        completion.TrySetResult(result);
    }

    /// <summary>Starts a showing of the popup in <paramref name="hostPage"/>.</summary>
    internal Task<object> Open(PopupHostPage hostPage)
    {
        if (pending != null)
            throw new InvalidOperationException("The popup is already shown.");
        host = hostPage;
        pending = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
        return pending.Task;
    }

    /// <summary>Called by the host when the user taps outside the popup or presses Back.</summary>
    internal async Task<bool> TryDismissByUserAsync()
    {
        if (!CanBeDismissedByTappingOutsideOfPopup || pending == null)
            return false;
        await CloseAsync(null);
        return true;
    }

    /// <summary>Undoes <see cref="Open"/> when the host page could not be presented.</summary>
    internal void Abandon()
    {
        pending = null;
        host = null;
    }
}
