/*
 * Binds the page to its injected SwitchSessionViewModel and passes the page to the view model's
 * OnAppearing each time it appears.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Common;

public partial class SwitchSessionPage : ContentPage
{
    private readonly SwitchSessionViewModel _viewModel;

    public SwitchSessionPage(SwitchSessionViewModel viewModel)
    {
        BindingContext = _viewModel = viewModel;
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _viewModel.OnAppearing(this);
    }
}
