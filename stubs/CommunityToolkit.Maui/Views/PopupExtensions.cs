// Stand-in for the CommunityToolkit.Maui package, which is not served here: shows a popup over a
// page and hands back the result it was closed with.

using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Views;

/// <summary>
/// Showing <see cref="Popup"/>s.
/// </summary>
public static class PopupExtensions
{
    /// <summary>
    /// Presents <paramref name="popup"/> modally over <paramref name="page"/> and completes with
    /// the result passed to <see cref="Popup.CloseAsync"/> (null when dismissed by the user).
    /// </summary>
    public static async Task<object> ShowPopupAsync(this Page page, Popup popup)
    {
        ArgumentNullException.ThrowIfNull(page);
        ArgumentNullException.ThrowIfNull(popup);

        var navigation = page.Navigation;
        var host = new PopupHostPage(popup, page);
        if (popup.BindingContext == null)
            host.BindingContext = page.BindingContext;

        var result = popup.Open(host);
        try
        {
            await navigation.PushModalAsync(host, false);
        }
        catch
        {
            popup.Abandon();
            throw;
        }
        return await result;
    }
}
