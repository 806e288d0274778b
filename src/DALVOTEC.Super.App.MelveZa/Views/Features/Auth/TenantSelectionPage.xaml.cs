/*
 * Binds the page to its injected TenantSelectionViewModel and hands the page to the view model's
 * OnAppearing each time it appears.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Auth;

public partial class TenantSelectionPage : ContentPage
{
    private readonly TenantSelectionViewModel _viewModel;

    public TenantSelectionPage(TenantSelectionViewModel viewModel)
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
