/*
 * Restores the most recently updated stored login at startup. InitAsync reads the stored users,
 * menus and sessions. It copies the newest user's tenant, ids, info and sessions into the shared
 * global settings, then replaces the app's main page with a new AppShell bound to that user's
 * menus. It redirects to tenant selection instead when nothing is stored, when no menu belongs to
 * the user, or when any step throws. The constructor starts InitAsync and does not await it.
 */
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.Core;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Common
{
    public class LandingViewModel : BaseViewModel
    {
        #region Private Fields..
        private readonly IUserRepository _userRepository;
        private readonly IUserMenuRepository _userMenuRepository;
        private readonly IUserSessionRepository _userSessionRepository;
        /// <summary>
        /// The shared settings object that InitAsync fills and then passes on to the shell's view
        /// model.
        /// </summary>
        private readonly MobileGlobalSettings _globalSettings;

        private readonly INodeService _nodeService;
        private readonly ERPUser.IERPUserAppService _eRPUserAppService;
        private readonly INavigationService _navigationService;
        private readonly IAlertService _alertService;
        #endregion

        #region Public Properties..
        private string _appBackgroundUrl { get; set; }
        public string AppBackgroundUrl
        {
            get => _appBackgroundUrl;
            set
            {
                _appBackgroundUrl = value;
                OnPropertyChanged();
            }
        }
        private string _instituteName { get; set; }
        public string InstituteName
        {
            get => _instituteName;
            set
            {
                _instituteName = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Shows the bundled placeholder until a picture is assigned.
        /// </summary>
        private ImageSource _profileImageSource { get; set; } = ImageSource.FromFile("user.png");
        public ImageSource ProfileImageSource
        {
            get => _profileImageSource;
            set
            {
                _profileImageSource = value;
                OnPropertyChanged();
            }
        }
        private string _profileName { get; set; }
        public string ProfileName
        {
            get => _profileName;
            set
            {
                _profileName = value;
                OnPropertyChanged();
            }
        }
        private string _profileDescription { get; set; }
        public string ProfileDescription
        {
            get => _profileDescription;
            set
            {
                _profileDescription = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region Methods..
        /// <summary>
        /// The repository calls block on .Result, so this method runs synchronously until its first
        /// await. On the success path with menus there is no await at all, so the main page is
        /// swapped before the constructor returns.
        /// </summary>
        async Task InitAsync()
        {
            IsLoading = true;
            try
            {
                // Sorted newest first, so FirstOrDefault picks the user updated last. Of two
                // stored users, the one with the later LastUpdateDate wins.
                var userResult = _userRepository
                                 .GetListAll().Result
                                 .OrderByDescending(sd => sd.LastUpdateDate).ToList();

                var menuResult = _userMenuRepository.GetListAll().Result.ToList();
                var sessionResult = _userSessionRepository.GetListAll().Result.ToList();
                // userResult is never null after ToList, so this test turns on the counts. Menus
                // are counted here before the per-user filter is applied.
                if (userResult != null && userResult.Count > 0 && menuResult.Count() > 0)
                {
                    _globalSettings.SetTenant(userResult.FirstOrDefault().TenantName);
                    _globalSettings.SetUserId(userResult.FirstOrDefault().UserId);
                    // If TenantId isn't numeric, Convert throws here. The tenant and user id are
                    // already set, but nothing after this line is. The catch clears IsLoading
                    // and redirects to tenant selection.
                    _globalSettings.SetTenantId(Convert.ToInt32(userResult.FirstOrDefault().TenantId));
                    _globalSettings.SetSessionId(userResult.FirstOrDefault().SessionId);
                    _globalSettings.SetUserTypeId(userResult.FirstOrDefault().UserTypeId);
                    _globalSettings.UserInfoDto = userResult.FirstOrDefault();
                    // Keeps only the sessions whose userid matches the chosen user, giving an
                    // empty list if none match.
                    _globalSettings.SessionList = sessionResult.Where(sd => sd.userid == userResult.FirstOrDefault().UserId).ToList();
                    // Keeps only this user's menus. If none match, the app redirects to tenant
                    // selection, the same as having no stored menus.
                    menuResult = menuResult.Where(item => item.userid == _globalSettings.UserInfoDto.UserId).ToList();
                    if (menuResult.Any())
                    {
                        _globalSettings.MenuList = menuResult;
                        // Setting MainPage replaces the whole page stack, so the landing page is
                        // no longer shown.
                        var appShell = new AppShell(null, null);
                        // The shell's view model receives the filtered menus, not every stored
                        // menu.
                        appShell.BindingContext = new AppShellViewModel(menuResult, _globalSettings, _nodeService);
                        Microsoft.Maui.Controls.Application.Current.MainPage = appShell;
                    }
                    IsLoading = false;
                    if (!menuResult.Any())
                        await _navigationService.TenantRedirectAsync();

                }
                else
                {
                    // With nothing stored, the loading state stays for one second before the
                    // redirect. This is also the first await, so the constructor returns at this
                    // point.
                    await Task.Delay(1000);
                    IsLoading = false;
                    await _navigationService.TenantRedirectAsync();
                }
            }
            catch (Exception ex)
            {
                // After a failure the error is logged, the loading flag is reset and the app
                // redirects to tenant selection.
                System.Diagnostics.Debug.WriteLine(ex);
                IsLoading = false;
                await _navigationService.TenantRedirectAsync();
            }
        }
        #endregion

        public LandingViewModel(IUserRepository userRepository, MobileGlobalSettings globalSettings,
            IUserMenuRepository userMenuRepository, INodeService nodeService,
            INavigationService navigationService, IAlertService alertService,
            ERPUser.IERPUserAppService eRPUserAppService, IUserSessionRepository userSessionRepository) : base(navigationService)
        {
            _userRepository = userRepository;
            _globalSettings = globalSettings;
            _navigationService = navigationService;
            _userMenuRepository = userMenuRepository;
            _alertService = alertService;
            _nodeService = nodeService;
            _eRPUserAppService = eRPUserAppService;
            _userSessionRepository = userSessionRepository;
            // Not awaited, so the returned task is dropped. InitAsync catches its own exceptions,
            // so none surface from here.
            InitAsync();
        }
    }
}
