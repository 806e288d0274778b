/*
 * Binds the page to its injected ForgetPasswordViewModel and hands the page to the view model's
 * OnAppearing each time it appears.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels.Auth;

namespace DALVOTEC.Super.App.MelveZa.Views.Features.Auth;

public partial class ForgetPasswordPage : ContentPage
{
    private readonly ForgetPasswordViewModel _viewModel;

    public ForgetPasswordPage(ForgetPasswordViewModel viewModel)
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
