// Stand-in for the CommunityToolkit.Maui package, which is not served here: the modal page that
// presents a popup, with a tappable backdrop around it.

using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Views;

/// <summary>
/// A modal page holding one <see cref="Popup"/> centred over a dimmed backdrop. It sees the
/// resources of the page that showed it, so the popup's <c>{DynamicResource}</c> keys resolve as
/// they would inside that page.
/// </summary>
internal sealed class PopupHostPage : ContentPage
{
    readonly Popup popup;
    readonly INavigation navigation;

    public PopupHostPage(Popup popup, Page owner)
    {
        this.popup = popup;
        navigation = owner.Navigation;
        Resources.MergedDictionaries.Add(owner.Resources);
        BackgroundColor = Colors.Transparent;

        var backdrop = new BoxView { Color = Color.FromRgba(0, 0, 0, 0.4) };
        var tap = new TapGestureRecognizer();
        tap.Tapped += async (_, _) => await popup.TryDismissByUserAsync();
        backdrop.GestureRecognizers.Add(tap);

        popup.HorizontalOptions = LayoutOptions.Center;
        popup.VerticalOptions = LayoutOptions.Center;
        Content = new Grid { Children = { backdrop, popup } };
    }

    /// <summary>Pops this page from the modal stack and detaches the popup from it.</summary>
    public async Task DismissAsync()
    {
        if (navigation.ModalStack.Count > 0 && navigation.ModalStack[^1] == this)
            await navigation.PopModalAsync(false);
        ((Grid)Content).Children.Remove(popup);
    }

    protected override bool OnBackButtonPressed()
    {
        // Back counts as a tap outside: it closes the popup only when that is allowed, and is
        // swallowed either way so the page underneath is not popped.
        _ = popup.TryDismissByUserAsync();
        return true;
    }
}
