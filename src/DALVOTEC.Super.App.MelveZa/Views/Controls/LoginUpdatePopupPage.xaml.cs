/*
 * Shows a popup that closes with true when the update button is clicked and false when cancel is
 * clicked, and passes that value to whoever awaits the popup's result.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Views;

namespace DALVOTEC.Super.App.MelveZa.Views.Controls;

public partial class LoginUpdatePopupPage : Popup
{
    public LoginUpdatePopupPage()
    {
        InitializeComponent();
    }
    private async void OnUpdateButtonClicked(object sender, EventArgs e)
    {
        await CloseAsync(true);
    }

    private async void OnCancelButtonClicked(object sender, EventArgs e)
    {
        await CloseAsync(false);
    }
}
