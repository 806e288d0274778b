/*
 * Binds the page to its injected CircularViewModel and passes the page to the view model's
 * OnAppearing whenever it appears.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Common;

public partial class CircularPage : ContentPage
{
    private readonly CircularViewModel _viewModel;

    public CircularPage(CircularViewModel viewModel)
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
