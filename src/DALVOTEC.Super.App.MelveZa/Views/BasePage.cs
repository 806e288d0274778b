/*
 * Base for content pages tied to a view model: it sets a white background and blocks the hardware
 * back button while the view model reports a no-internet popup.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels;
namespace DALVOTEC.Super.App.MelveZa.Views;

public abstract class BasePage<TViewModel> : ContentPage where TViewModel : BaseViewModel

{
    protected BasePage()
    {
        BackgroundColor = Color.FromRgba("#ffffff");
    }

    private TViewModel _viewModel { get; set; }

    public TViewModel ViewModel
    {
        get => _viewModel;
        set => _viewModel = value;
    }
    protected override bool OnBackButtonPressed()
    {

        // Returning true marks the press as handled, so the page stays put while the popup is
        // shown.
        if (ViewModel.IsNoInternetPopup)
        {
            return true;
        }

        // Default back button behavior
        return base.OnBackButtonPressed();
    }

}
