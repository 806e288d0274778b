/*
 * Shows the accounts screen, which gets its AccountsViewModel as the binding context and hands
 * itself to that view model's OnAppearing each time the page comes on screen.
 */
using System.Windows.Input;
using DALVOTEC.Super.App.MelveZa.ViewModels;

namespace DALVOTEC.Super.App.MelveZa.Pages;

public partial class AccountsPage : ContentPage
{

    private bool isInitialized = false;
    private readonly DALVOTEC.Super.App.Shared.MobileGlobalSettings _GlobalSettings;
    private readonly DALVOTEC.Super.App.Shared.DataService.Repositories.Users.IUserRepository _userRepository;
    private readonly DALVOTEC.Super.App.Shared.DataService.Repositories.Users.IUserMenuRepository _userMenuRepository;
    private readonly DALVOTEC.Super.App.Shared.DataService.Repositories.Users.IUserSessionRepository _userSessionRepository;
    private readonly DALVOTEC.Super.App.Shared.ServiceInterface.INodeService _nodeService;
    private readonly DALVOTEC.Super.App.Shared.ServiceInterface.INavigationService _navigationService;
    public ICommand PageAppearingCommand { get; set; }
    /// <summary>
    /// The binding context is set before InitializeComponent, so bindings declared in the XAML
    /// resolve against the view model as soon as they are created.
    /// </summary>
    public AccountsPage(AccountsViewModel viewModel)
	{
        BindingContext = viewModel;
		InitializeComponent();
	}

    /// <summary>
    /// This constructor sets no binding context and does not call InitializeComponent.
    /// </summary>
    public AccountsPage()
    {
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // The view model's OnAppearing runs only when a context is present, and the cast expects
        // that context to be an AccountsViewModel.
        if (BindingContext is not null)
        {
            var _viewModel = (AccountsViewModel)BindingContext;
            _viewModel.OnAppearing(this);
        }        
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
    }
}
