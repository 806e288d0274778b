/*
 * Signs a user in to the chosen school. OnAppearing keeps the page and shows the school from
 * MobileGlobalSettings. LoginAsync validates the fields, authenticates through IERPUserAppService
 * and, when asked, runs the email popup over the kept page. It then hands the login result to
 * NavigationService.LoginAsync. OnAppearing must have run first, or the email step ends the
 * sign-in silently.
 */
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using DALVOTEC.Super.App.MelveZa.Views.Controls;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.Authorization.Accounts.Dto;
using DALVOTEC.Super.Core;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.Security;
using System.Windows.Input;

namespace DALVOTEC.Super.App.MelveZa.ViewModels;

/// <summary>
/// Sign-in to the chosen school with user type, user id and password, through the portal. A user
/// the portal asks an email address of gives it, with a mobile number, in LoginUpdatePopupPage.
/// </summary>
[QueryProperty(nameof(IsBackButtonVisible), nameof(IsBackButtonVisible))]
public partial class LoginViewModel : BaseViewModel
{
    /// <summary>
    /// Set from the navigation parameter of the same name. NavigationService.ReLoginOnTokenExpiry
    /// passes false.
    /// </summary>
    [ObservableProperty]
    bool _isBackButtonVisible;

    [ObservableProperty]
    string _logoUri;

    [ObservableProperty]
    string _tenantDescription;

    [ObservableProperty]
    string _userId;

    [ObservableProperty]
    string _password;

    [ObservableProperty]
    UserType _selectedUserType;

    /// <summary>
    /// Starts at 0, so the constructor preselects the first user type.
    /// </summary>
    [ObservableProperty]
    int _selectedIndex;

    /// <summary>
    /// EmailId and MobileNo are filled in LoginUpdatePopupPage, whose BindingContext is this view
    /// model.
    /// </summary>
    [ObservableProperty]
    string _emailId;

    [ObservableProperty]
    string _mobileNo;

    public IList<UserType> UserTypes { get; } = NodeApiConsts.UserTypes;

    public bool IsClientVisible { get; } = true;

    public string AppVersion { get; } = AppInfo.VersionString;

    public ICommand LoginCommand { get; }
    public ICommand HelpCommand { get; }
    public ICommand ForgetPasswordCommand { get; }
    public ICommand ChangeInstituteCommand { get; }

    /// <summary>
    /// Kept from OnAppearing; the email popup needs it to be shown.
    /// </summary>
    private Page _page;

    public LoginViewModel(IERPUserAppService eRPUserAppService, MobileGlobalSettings globalSettings, INavigationService navigationService, IAlertService alertService)
        : base(navigationService)
    {
        ERPAppUserService = eRPUserAppService;
        MobileGlobalSettings = globalSettings;
        AlertService = alertService;
        LoginCommand = new Command(async () => await LoginAsync());
        HelpCommand = new Command(async () => await NavigationService.NavigateToAsync(nameof(PageEnum.HelpPage)));
        ForgetPasswordCommand = new Command(async () => await NavigationService.NavigateToAsync(nameof(PageEnum.ForgetPassword)));
        ChangeInstituteCommand = new Command(async () => await NavigationService.TenantRedirectAsync());
        // UserTypes must not be empty, since index 0 is read here.
        SelectedUserType = UserTypes[SelectedIndex];
    }

    /// <summary>
    /// Shows the chosen school; the parameter is the page, which the email popup is shown over.
    /// </summary>
    public override void OnAppearing(object parameter)
    {
        base.OnAppearing(parameter);
        // Any parameter that is not a Page leaves this null.
        _page = parameter as Page;
        var tenant = MobileGlobalSettings.GetTenantObject();
        LogoUri = tenant?.LogoUrl;
        // Without a description, the school code from Tenant() is shown.
        TenantDescription = tenant?.Description ?? MobileGlobalSettings.Tenant();
    }

    public async Task LoginAsync()
    {
        // The user id must have non-blank text. The password only needs to be non-empty, so spaces
        // count, and it is sent untrimmed.
        if (string.IsNullOrWhiteSpace(UserId) || string.IsNullOrEmpty(Password) || SelectedUserType == null)
        {
            await AlertService.ShowAlertAsync("Error", "Please enter user id, password and user type.");
            return;
        }

        var request = new LoginRequest
        {
            userid = UserId.Trim(),
            Password = Password,
            epwd = SecurityCommon.EncryptData(Password, string.Empty),
            usertypeid = SelectedUserType.UserTypeId,
            scode = MobileGlobalSettings.Tenant(),
            TenantId = MobileGlobalSettings.TenantId(),
            packageName = AppInfo.PackageName
        };

        // The finally block clears IsLoading on every exit, early returns and exceptions included.
        IsLoading = true;
        try
        {
            var result = await ERPAppUserService.AuthenticationAll(request);
            if (result != null && result.IsRequiredEmailAddress)
            {
                // The portal needs an email address first; the sign-in completes with it.
                var popup = new LoginUpdatePopupPage { BindingContext = this };
                // Only a popup result of exactly true continues. Cancelling, closing or a null
                // result ends the sign-in without an alert.
                if (_page == null || !(await _page.ShowPopupAsync(popup) is true))
                {
                    return;
                }

                // Blank fields are sent as empty strings, never null.
                request.EmailId = EmailId?.Trim() ?? string.Empty;
                request.MobileNo = MobileNo?.Trim() ?? string.Empty;
                result = await ERPAppUserService.AuthenticationEmailRegister(request);
            }

            // Failure cases are a null result, a result that still asks for an email, no
            // OldUserLoginResult, or RespCode 400. For 400 the alert shows the portal's
            // RespStatus.
            if (result == null || result.IsRequiredEmailAddress || result.OldUserLoginResult == null || result.OldUserLoginResult.RespCode == 400)
            {
                await AlertService.ShowAlertAsync("Login Failed", result?.OldUserLoginResult?.RespStatus ?? "Unable to sign in, please try again.");
                return;
            }

            // The password is cleared before leaving, so it is not kept in the view model.
            Password = string.Empty;
            // This stores the menus and sessions and replaces the window's root with AppShell. It
            // also resets the re-login flag, so a later token expiry opens sign-in again.
            await NavigationService.LoginAsync(result.loginResult);
        }
        finally
        {
            IsLoading = false;
        }
    }
}
