/*
 * Login page that uses the injected view model as its binding context, hands itself to that view
 * model each time it appears, and can pop itself off the navigation stack.
 */
namespace DALVOTEC.Super.App.MelveZa.Pages;

public partial class LoginPage : ContentPageBase
{
    readonly ViewModels.LoginViewModel _viewModel;

    public LoginPage(ViewModels.LoginViewModel viewModel)
    {
        // The binding context is set before InitializeComponent, so bindings declared in the XAML
        // resolve against the view model as soon as they are created.
        BindingContext = _viewModel = viewModel;

        InitializeComponent();
    }

    public async void GoBack()
    {
        await Navigation.PopAsync();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _viewModel.OnAppearing(this);
    }
}
