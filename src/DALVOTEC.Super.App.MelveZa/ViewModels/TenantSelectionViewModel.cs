/*
 * Checks an institute name typed by the user against the tenant list held in tenantList. On a
 * match, it stores that tenant in MobileGlobalSettings and moves on to the login page. The
 * IsBackButtonVisible flag, supplied through the navigation query, decides whether login opens
 * under the accounts page for adding another account or as a first sign-in, and it is passed on to
 * the login page. Problems are reported through AlertService instead of being thrown.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.Authorization.Accounts.Dto;
using DALVOTEC.Super.Core;
using DALVOTEC.Super.ERPUser;
using Microsoft.Maui.ApplicationModel;
using System.Windows.Input;

namespace DALVOTEC.Super.App.MelveZa.ViewModels
{
    [QueryProperty(nameof(IsBackButtonVisible), nameof(IsBackButtonVisible))]
    public partial class TenantSelectionViewModel : BaseViewModel
    {
        [ObservableProperty]
        bool _isBackButtonVisible;

        [ObservableProperty] string _tenantName;
       
        public string AppVersion { get; set; }

        private IERPUserAppService _eRPUserAppService;
        private MobileGlobalSettings _globalSettings;
        private INavigationService _navigationService;      
        IList<IsTenantAvailableOutput> tenantList = NodeApiConsts.TenantList;


        public TenantSelectionViewModel(IERPUserAppService eRPUserAppService,
            MobileGlobalSettings globalSettings,
            INavigationService navigationService,
            IAlertService alertService):base(navigationService)
        {
            AlertService = alertService;
            _navigationService = navigationService;
            _globalSettings = globalSettings;
            _eRPUserAppService = eRPUserAppService;
            // CheckTenantAsync is async void, so it catches every exception itself and reports it
            // as an alert.
            ContinueCommand = new Command(CheckTenantAsync);
            AppVersion = AppInfo.VersionString;
        }
        private async void CheckTenantAsync()
        {
            try
            {
                // Only null or empty input stops here; whitespace-only input is trimmed to an
                // empty name and ends as Institute Not Found.
                if (string.IsNullOrEmpty(TenantName))
                {
                    AlertService.ShowAlert("Error", "Please enter Institute Name/Code.", "OK");
                    return;
                }
                TenantName = TenantName.Trim();
                // Matching ignores case after trimming: input " alpha " becomes "alpha" and
                // matches a listed ALPHA.
                var tenant = tenantList.Where(x => x.TenantName.ToLower() == TenantName.ToLower()).FirstOrDefault();
                // A matched entry whose TenantId is zero or below is treated as not found.
                if (tenant != null && tenant.TenantId > 0)
                {
                    // The tenant object, id and name are all stored before either navigation runs.
                    _globalSettings.SetTenantObject(tenant);
                    _globalSettings.SetTenantId(tenant.TenantId);
                    _globalSettings.SetTenant(tenant.TenantName);

                    // Navigate to Login Page
                    if (IsBackButtonVisible)
                    {
                        // We are Adding another Account
                        await _navigationService.NavigateToAsync("//" + PageEnum.AccountsPage.ToString()+ "//" + PageEnum.LoginPage.ToString(), new Dictionary<string, object>{{"IsBackButtonVisible", true} });
                    }
                    else
                    {
                        // This is the first time
                        await _navigationService.NavigateToAsync(PageEnum.LoginPage.ToString(), new Dictionary<string, object>{{"IsBackButtonVisible", IsBackButtonVisible} });
                    }                  
                }
                else
                {
                    AlertService.ShowAlert("Failed", "Institute Not Found.", "OK");
                }
            }
            catch (Exception)
            {
                AlertService.ShowAlert("Failed", "Opps Error", "OK");
            }
        }

        /// <summary>
        /// The toolkit generates a command property for this method; it returns to the login page
        /// with the current flag.
        /// </summary>
        [RelayCommand]
        async Task BackCommandAsync()
        {
            await _navigationService.NavigateToAsync(PageEnum.LoginPage.ToString(), new Dictionary<string, object> { { "IsBackButtonVisible", IsBackButtonVisible} });
        }

        public ICommand ContinueCommand { get; }
    }

}
