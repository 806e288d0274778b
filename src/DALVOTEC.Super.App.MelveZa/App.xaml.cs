/*
 * Acts as the MAUI application entry object: the constructor registers the component license,
 * loads the XAML resources, hooks push-notification actions to one shared handler and builds the
 * shell. On start, the app looks up its tenant by package name and, if that tenant names a theme,
 * swaps the merged resource dictionaries to the base styles plus that theme. The constructor must
 * run before OnStart, which relies on the subscription already being in place.
 */
using System.Text.Json;
using DALVOTEC.Super.App.MAUI.Models;
using DALVOTEC.Super.App.MelveZa.Converters;
using DALVOTEC.Super.App.MelveZa.Services;
using DALVOTEC.Super.App.MelveZa.Themes;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.Authorization.Accounts.Dto;
using DALVOTEC.Super.Core;
using DALVOTEC.Super.ERPUser;

namespace DALVOTEC.Super.App.MelveZa;

public partial class App : Application
{
    private readonly IUserRepository _userRepository;
    private readonly IUserMenuRepository _userMenuRepository;
    private readonly IUserSessionRepository _userSessionRepository;
    private readonly MobileGlobalSettings _globalSettings;
    private readonly INodeService _nodeService;
    private readonly IERPUserAppService _eRPUserAppService;
    private readonly INavigationService _navigationService;
    private readonly IAlertService _alertService;
    private readonly INotificationRegistrationService _notificationRegistrationService;
    private readonly IPushNotificationActionService _pushNotificationActionService;
    /// <summary>
    /// Static, so every App instance subscribes the same handler object, which lets the unsubscribe
    /// in OnStart remove the constructor's subscription.
    /// </summary>
    private static readonly NotificationHandler _notificationHandler = new NotificationHandler();
    public App(IUserRepository userRepository, 
        MobileGlobalSettings globalSettings, IUserMenuRepository userMenuRepository,
        INodeService nodeService, INavigationService navigationService, IAlertService alertService, 
        IERPUserAppService eRPUserAppService, IUserSessionRepository userSessionRepository,
        INotificationRegistrationService notificationRegistrationService, IPushNotificationActionService pushNotificationActionService)
	{
		// Runs before InitializeComponent, so the license is registered before any XAML that may
		// create Syncfusion controls is loaded.
		Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");
        _userRepository = userRepository;
        _globalSettings = globalSettings;
        _navigationService = navigationService;
        _userMenuRepository = userMenuRepository;
        _alertService = alertService;
        _nodeService = nodeService;
        _eRPUserAppService = eRPUserAppService;
        _notificationRegistrationService = notificationRegistrationService;
        _userSessionRepository = userSessionRepository;
        _pushNotificationActionService = pushNotificationActionService;

        InitializeComponent();
        _pushNotificationActionService.ActionTriggered += _notificationHandler.HandleNotification;
        // Built after InitializeComponent so the shell is created with the App.xaml resources
        // already loaded.
        MainPage = new AppShell(_globalSettings, navigationService);
    }

    protected override void OnStart()
    {
       UpdateTheme();
        // Removing before adding keeps exactly one subscription: after the constructor there is 1,
        // the removal leaves 0 and the add makes it 1 again, so one action never runs the handler
        // twice.
        _pushNotificationActionService.ActionTriggered -= _notificationHandler.HandleNotification;
        _pushNotificationActionService.ActionTriggered += _notificationHandler.HandleNotification;
        base.OnStart();
    }
    protected override void OnResume()
    {
        base.OnResume();
    }
    protected override void OnSleep()
    {
        base.OnSleep();
    }
    protected override void OnParentChanged()
    {
        base.OnParentChanged();
    }
    private void UpdateTheme()
    {
        // Both IDs are compared with the lowercased package name, so a tenant entry written with
        // any capital letters can never match.
        var tenant = NodeApiConsts.TenantList
                .FirstOrDefault(x => x.AndroidId == AppInfo.Current.PackageName.ToLower() ||  x.AppleId == AppInfo.Current.PackageName.ToLower());

        // With no matching tenant or no theme name, the resources loaded from App.xaml stay as
        // they are.
        if (tenant == null || string.IsNullOrEmpty(tenant.AppTheme))
        {
            return;
        }
        
        ApplyTheme(tenant.AppTheme);
    }

    /// <summary>
    /// Puts the named theme (Dark, Default, PurpleLight, Blue or BlueLight) over the app's styles.
    /// </summary>
    public void ApplyTheme(string theme)
    {
        var mergedDictionaries = Application.Current!.Resources.MergedDictionaries;

        if (mergedDictionaries != null)
        {
            // Clearing first stops an earlier theme from staying merged when the theme changes.
            // The base styles are added before the theme so that, for a key both define, the later
            // theme dictionary wins.
            mergedDictionaries.Clear();
            mergedDictionaries.Add(new DALVOTEC.Super.App.MelveZa.Themes.Styles());

            switch (theme)
            {
                case "Dark":
                    mergedDictionaries.Add(new DarkTheme());
                    break;
                case "Default":
                    mergedDictionaries.Add(new DefaultTheme());
                    break;
                case "PurpleLight":
                    mergedDictionaries.Add(new PurpleLightTheme());
                    break;
                case "Blue":
                    mergedDictionaries.Add(new BlueTheme());
                    break;
                case "BlueLight":
                    mergedDictionaries.Add(new BlueLightTheme());
                    break;
                // The match is case-sensitive, so "dark" or any unknown name falls back to
                // DefaultTheme.
                default:
                    mergedDictionaries.Add(new DefaultTheme());
                    break;
            }
        }
    }
}
