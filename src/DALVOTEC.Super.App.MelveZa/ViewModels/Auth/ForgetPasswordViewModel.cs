/*
 * Drives a two-step password reset screen: the first command checks the institute name and user
 * id, matches the institute against a cached tenant list, and asks the ERP user service to send a
 * reset code. The second command checks the code and the new password, then submits the reset. The
 * two steps share the tenant id and the user records stored by the first step, so the update step
 * sends nothing until a code request has returned at least one user. Two flags switch which panel
 * is visible.
 */
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Models;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.Authorization.Accounts.Dto;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.OldDB.ERPUsers.Dto;
using System.Windows.Input;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Auth;

public class ForgetPasswordViewModel : BaseViewModel
{
    public ICommand? ForgetPasswordCommand { get; set; }

    public ICommand? UpdatePasswordCommand { get; set; }

    public IList<UserType> UserTypes { get; set; } = NodeApiConsts.UserTypes;

    private UserType? _selectedUserType { get; set; }
    private string _userId { get; set; } = string.Empty;
    private string _password { get; set; }
    private string _confirmPassword { get; set; }
    private string _tenantName { get; set; } = string.Empty;
    private string _resetCode { get; set; }
    /// <summary>
    /// The code-request panel starts visible. The update panel starts hidden until a code request
    /// returns a single user.
    /// </summary>
    private bool _isResetPassword { get; set; } = true;
    private bool _isUpdatePassword { get; set; }
    /// <summary>
    /// Set only when the institute name matches a tenant with a positive id. It is reused by the
    /// update step, so it holds the tenant from the most recent successful match.
    /// </summary>
    private int _tenantId { get; set; }
    /// <summary>
    /// Lookup source for institute names. Only entries with a positive TenantId count as a match.
    /// </summary>
    readonly IList<IsTenantAvailableOutput> tenantList = NodeApiConsts.TenantList;
    /// <summary>
    /// Users returned by the last successful code request. The update step reads only the first
    /// entry, and sends nothing while this list is empty.
    /// </summary>
    List<ForgetUserCommonDto> lisForgetUserCommonDtos { get; set; } = new List<ForgetUserCommonDto>();
    private string _logoUri { get; set; } = string.Empty;
    private string _backgroundUri { get; set; } = string.Empty;

    public ForgetPasswordViewModel(INodeService nodeService, MobileGlobalSettings globalSettings, INavigationService navigationService, IAlertService alertService, IERPUserAppService eRPUserAppService)
        : base(navigationService)
    {
        AlertService = alertService;
        NavigationService = navigationService;
        MobileGlobalSettings = globalSettings;
        NodeService = nodeService;
        ERPAppUserService = eRPUserAppService;
        ForgetPasswordCommand = new Command(GetResetCodeClickAsync);
        UpdatePasswordCommand = new Command(UpdatePasswordClickAsync);
        // If reading the tenant settings throws, the exception is dropped and the screen opens
        // anyway. Properties assigned before the throw keep their new values, and the rest keep
        // their empty-string defaults.
        try
        {
            TenantName = MobileGlobalSettings.Tenant();
            LogoUri = MobileGlobalSettings.GetTenantObject().LogoUrl;
            BackgroundUri = MobileGlobalSettings.GetTenantObject().BackgroundUrl;
        }
        catch (Exception)
        {

        }

    }

    public string LogoUri
    {
        get { return _logoUri; }
        set
        {
            _logoUri = value;
            OnPropertyChanged(nameof(LogoUri));
        }
    }
    public string BackgroundUri
    {
        get { return _backgroundUri; }
        set
        {
            _backgroundUri = value;
            OnPropertyChanged(nameof(BackgroundUri));
        }
    }
    public UserType? SelectedUserType
    {
        get { return _selectedUserType; }
        set
        {
            _selectedUserType = value;
            OnPropertyChanged(nameof(SelectedUserType));
        }
    }
    public string UserId
    {
        get { return _userId; }
        set
        {
            _userId = value;
            OnPropertyChanged(nameof(UserId));
        }
    }
    public string TenantName
    {
        get { return _tenantName; }
        set
        {
            _tenantName = value;
            OnPropertyChanged(nameof(TenantName));
        }
    }
    public bool IsResetPassword
    {
        get { return _isResetPassword; }
        set
        {
            _isResetPassword = value;
            OnPropertyChanged(nameof(IsResetPassword));
        }
    }
    public bool IsUpdatePassword
    {
        get { return _isUpdatePassword; }
        set
        {
            _isUpdatePassword = value;
            OnPropertyChanged(nameof(IsUpdatePassword));
        }
    }
    public string ResetCode
    {
        get { return _resetCode; }
        set
        {
            _resetCode = value;
            OnPropertyChanged(nameof(ResetCode));
        }
    }
    public string Password
    {
        get { return _password; }
        set
        {
            _password = value;
            OnPropertyChanged(nameof(Password));
        }
    }
    public string ConfirmPassword
    {
        get { return _confirmPassword; }
        set
        {
            _confirmPassword = value;
            OnPropertyChanged(nameof(ConfirmPassword));
        }
    }

    async void GetResetCodeClickAsync()
    {
        try
        {
            if (string.IsNullOrWhiteSpace(TenantName))
            {
                AlertService.ShowAlert("Error", "Please enter Institute Name/Code.", "OK");
                return;
            }
            if (string.IsNullOrWhiteSpace(UserId))
            {
                AlertService.ShowAlert("Error", "Please enter UserId/EmailId", "OK");
                return;
            }
            // The trimmed name is written back through the property, so the bound field shows the
            // trimmed text.
            TenantName = TenantName.Trim();
            // Matches names without regard to case through ToLower on both sides, and takes the
            // first hit. For example, "ABC School" matches a tenant stored as "abc school".
            var tenantData = tenantList.Where(x => x.TenantName.ToLower() == TenantName.ToLower()).FirstOrDefault();
            if (tenantData != null
                && tenantData.TenantId != null
                && tenantData.TenantId > 0)
            {
                _tenantId = tenantData.TenantId ?? 0;
                var response = await ERPAppUserService.SendPasswordResetCodeIdServer(new SendPasswordResetCodeInput()
                {
                    EmailAddress = UserId,
                    TenantId = tenantData.TenantId,
                    UserType = (OldDb.UserTypeEnum)SelectedUserType!.UserTypeId
                });
                if (response.Success)
                {
                    if (response.Result.Any())
                    {
                        lisForgetUserCommonDtos = response.Result;
                        // With several matching users the list is kept, and the method returns
                        // before the panels switch. The screen therefore stays on the code-request
                        // step.
                        if (response.Result.Count > 1)
                        {
                            ShowUserListAsync();
                            return;
                        }
                        // Only the first returned record's message is shown, and only when it is
                        // not blank.
                        if (!string.IsNullOrWhiteSpace(response.Result.FirstOrDefault()!.Message))
                        {
                            AlertService.ShowAlert("Info", response.Result.FirstOrDefault()!.Message!, "OK");
                        }

                        // Hides the request panel and shows the code and password panel. These
                        // flags are expected to be bound to visibility.
                        IsResetPassword = false;
                        IsUpdatePassword = true;
                    }
                    else
                    {
                        AlertService.ShowAlert("Info", "User not found.", "OK");
                    }
                }
                else
                {
                    AlertService.ShowAlert("Failed", "Unable to reset the password.", "OK");
                }
            }
            else
            {
                AlertService.ShowAlert("Failed", "Institute Name/Code not found", "OK");
            }
        }
        catch (Exception)
        {
            AlertService.ShowAlert("Oops Error", "Something went worng.", "OK");
        }
    }
    async void ShowUserListAsync()
    {

    }
    async void UpdatePasswordClickAsync()
    {
        try
        {
            if (string.IsNullOrWhiteSpace(ResetCode))
            {
                AlertService.ShowAlert("Error", "Please enter reset code, Which you received on Email/SMS ", "OK");
                return;
            }
            if (string.IsNullOrWhiteSpace(Password))
            {
                AlertService.ShowAlert("Error", "Please enter password", "OK");
                return;
            }
            if (string.IsNullOrWhiteSpace(ConfirmPassword))
            {
                AlertService.ShowAlert("Error", "Please enter confirm password", "OK");
                return;
            }
            // String.Equals here is an ordinal, case-sensitive comparison, so "Abc1" and "abc1" do
            // not match.
            if (!Password.Equals(ConfirmPassword))
            {
                AlertService.ShowAlert("Error", "Password not macthed", "OK");
                return;
            }
            // If no code request has succeeded yet, the list is empty. The method then falls
            // through without sending anything and without showing an alert.
            if (lisForgetUserCommonDtos != null && lisForgetUserCommonDtos.Any())
            {
                var input = new ResetPasswordAllInput()
                {
                    UserName = UserId,
                    ResetCode = ResetCode,
                    Password = Password,
                    TenantId = _tenantId
                };
                // GlobalId comes from the first returned user. Any further entries are not used
                // here.
                input.GlobalId = lisForgetUserCommonDtos?.FirstOrDefault()?.GlobalID;
                // Sends the selected user type only when the first user's LoginID is non-blank and
                // converts to a number greater than zero; otherwise it sends 0. For example, "15"
                // sends the selected id and "0" sends 0. A non-numeric LoginID makes
                // Convert.ToInt64 throw, which lands in the generic error alert.
                input.UserTypeId = !string.IsNullOrWhiteSpace(lisForgetUserCommonDtos?.FirstOrDefault()?.LoginID) && Convert.ToInt64(lisForgetUserCommonDtos?.FirstOrDefault()?.LoginID) > 0 ? _selectedUserType.UserTypeId : 0;
                var response = await ERPAppUserService.ResetPasswordCodeIdServer(input);
                if (response.Success)
                {
                    // A successful call can still report that the account cannot log in. That case
                    // is shown as a failure, and the page stays open.
                    if (response.Result.CanLogin)
                    {
                        AlertService.ShowAlert("Sccess", "Password update successfully", "OK");
                        // Leaves the reset screen only after the service confirms the account can
                        // log in.
                        await NavigationService.PopAsync();
                    }
                    else
                    {
                        AlertService.ShowAlert("Error", "Password update failed, Please retry or contact support.", "OK");
                    }
                }
                else
                {
                    AlertService.ShowAlert("Failed", "Unable to reset the password.", "OK");
                }
            }
        }
        catch (Exception)
        {
            AlertService.ShowAlert("Oops Error", "Something went worng.", "OK");
        }
    }

    public override void OnAppearing(object parameter)
    {
        base.OnAppearing(parameter);
        // Runs each time the page appears, so any earlier choice is replaced by the user type
        // whose id is 2. If no entry has that id, the selection becomes null.
        SelectedUserType = UserTypes?.FirstOrDefault(s => s.UserTypeId == 2);
    }
}
