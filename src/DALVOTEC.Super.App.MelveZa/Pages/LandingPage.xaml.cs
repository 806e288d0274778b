/*
 * Restores a stored login by choosing the most recently updated saved user. It copies that user's
 * tenant, ids and session into the shared MobileGlobalSettings. It then either installs an
 * AppShell built from that user's menus or hands off to the navigation service's tenant redirect.
 * The constructor keeps the injected services and passes the same ones to a LandingViewModel bound
 * as the page's context.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.ERPUser;

namespace DALVOTEC.Super.App.MelveZa.Pages;

public partial class LandingPage : ContentPage
{
    private readonly IUserRepository _userRepository;
    private readonly IUserMenuRepository _userMenuRepository;
    private readonly IUserSessionRepository _userSessionRepository;
    private readonly MobileGlobalSettings _globalSettings;
    private readonly INodeService _nodeService;
    private readonly IERPUserAppService _eRPUserAppService;
    private readonly INavigationService _navigationService;
    private readonly IAlertService _alertService;

    public LandingPage(IUserRepository userRepository,
        MobileGlobalSettings globalSettings,
        IUserMenuRepository userMenuRepository,
        INodeService nodeService,
        INavigationService navigationService,
        IAlertService alertService,
        IERPUserAppService eRPUserAppService,
        IUserSessionRepository userSessionRepository
        )
    {
        _userRepository = userRepository;
        _globalSettings = globalSettings;
        _navigationService = navigationService;
        _userMenuRepository = userMenuRepository;
        _alertService = alertService;
        _nodeService = nodeService;
        _eRPUserAppService = eRPUserAppService;
        _userSessionRepository = userSessionRepository;
        InitializeComponent();
        // The view model is built from the constructor arguments themselves, so it shares every
        // service instance the page keeps in its fields.
        BindingContext = new LandingViewModel(
            userRepository, globalSettings, userMenuRepository,
            nodeService, navigationService, alertService, eRPUserAppService, userSessionRepository);
    }
    /// <summary>
    /// Any exception is caught here instead of reaching the caller.
    /// </summary>
    private async Task InitAsync()
    {
        IsBusy = true;
        try
        {
            // Sorting by LastUpdateDate descending puts the newest stored user first, so every
            // FirstOrDefault below selects that same user.
            var existingUsers = _userRepository.GetListAll().Result
 .OrderByDescending(sd => sd.LastUpdateDate)
 .ToList();

            List<Menulist> featureMenues = _userMenuRepository.GetListAll().Result
                .ToList();

            List<Sessionlist> AllSessionList = _userSessionRepository.GetListAll().Result
                .ToList();


            // Both stored users and stored menus must be present; for example, one saved user with
            // zero saved menus falls to the else branch and the tenant redirect.
            if (existingUsers != null && existingUsers.Count>0 && featureMenues.Count>0)
            {

                // The null-forgiving FirstOrDefault cannot yield null here because Count > 0 was
                // checked just above.
                _ = _globalSettings.SetTenant(existingUsers.FirstOrDefault()!.TenantName!);
                _ = _globalSettings.SetUserId(existingUsers.FirstOrDefault()!.UserId);
                _ = _globalSettings.SetTenantId(Convert.ToInt32(existingUsers.FirstOrDefault()!.TenantId));
                _ = _globalSettings.SetSessionId(existingUsers.FirstOrDefault()!.SessionId);
                _ = _globalSettings.SetUserTypeId(existingUsers.FirstOrDefault()!.UserTypeId);
                _globalSettings.UserInfoDto = existingUsers.FirstOrDefault()!;
                
                // Only sessions whose userid matches the chosen user are kept in the shared
                // settings.
                _globalSettings.SessionList=AllSessionList
                    .Where(sd => sd.userid == existingUsers.FirstOrDefault()!.UserId).ToList();

                // This filter reads UserInfoDto, so it relies on that assignment happening first.
                featureMenues = featureMenues
                    .Where(item => item.userid == _globalSettings.UserInfoDto.UserId)
                    .ToList();
                // If the user has no menus of their own, they go to school selection the same as
                // having no stored menus.
                if (featureMenues.Any())
                {

                    _globalSettings.MenuList = featureMenues;
                    // Replacing MainPage hands control to the shell, and the return skips the
                    // redirect below; the shell's view model receives only the filtered menus.
                    AppShell appShell = new AppShell(null, null);
                    appShell.BindingContext = new AppShellViewModel(featureMenues, _globalSettings, _nodeService);
                    Application.Current!.MainPage = appShell;
                    return;
                }
                await _navigationService.TenantRedirectAsync();
            }
            else
            {
                await _navigationService.TenantRedirectAsync();
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            // Running in finally clears IsBusy after the shell swap, either redirect or an
            // exception.
            IsBusy = false;
        }

    }

}
