/*
 * Web page whose injected CommonWebViewModel is its binding context and is handed the page each
 * time it appears.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;

namespace DALVOTEC.Super.App.MelveZa.Pages.Common;

public partial class CommonWebView : ContentPage
{
    private readonly CommonWebViewModel _viewModel;

    public CommonWebView(CommonWebViewModel viewModel)
    {
        // The binding context is set before InitializeComponent, so XAML bindings resolve against
        // the view model.
        BindingContext = _viewModel = viewModel;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _viewModel.OnAppearing(this);
    }
}
