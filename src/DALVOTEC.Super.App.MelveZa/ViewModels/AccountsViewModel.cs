/*
 * Lists the accounts saved in the local user repository and lets the user switch to, remove, add
 * or sign out of them. The list is loaded at construction and again on every appearance, and each
 * load rewrites item names for display. Picking an account other than the current one goes through
 * SelectedMenuItem, which asks for confirmation. It then copies the stored user's tenant, ids,
 * sessions and menus into the shared MobileGlobalSettings and rebuilds the shell. Removing the
 * last listed account, or logging out all, ends in NavigationService.LogoutAsync.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using APP = Microsoft.Maui.Controls;
namespace DALVOTEC.Super.App.MelveZa.ViewModels
{
    [QueryProperty(nameof(IsBackButtonVisible), nameof(IsBackButtonVisible))]
    public partial class AccountsViewModel : BaseViewModel
    {
        /// <summary>
        /// Set from the navigation query key of the same name when this page is opened through
        /// Shell, and cleared again in OnAppearing.
        /// </summary>
        [ObservableProperty]
        bool _isBackButtonVisible;
      


        public ICommand LogoutAllCommand { get; }
        public ICommand AddNewAccountCommand { get; }
        public ICommand RemoveAccountCommand { get; }
        public ICommand SelectAccountCommand { get; }

        /// <summary>
        /// Changes raise PropertyChanged; GetLinkedAccounts holds it true only while the list is
        /// being rebuilt.
        /// </summary>
        private bool _isRefreshing;
        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set
            {
                _isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        public ObservableCollection<UserInfoDto> UserInfoList { get; private set; } = new ObservableCollection<UserInfoDto>();

        private UserInfoDto _selectedMenuItem;
        private readonly IUserSessionRepository _userSessionRepository;
        private readonly IUserRepository _userRepository;
        private readonly IUserMenuRepository _userMenuRepository;
        private readonly MobileGlobalSettings _globalSettings;
        private readonly INodeService _nodeService;

        public AccountsViewModel(INavigationService navigationService,
            IUserRepository userRepository,
            MobileGlobalSettings globalSettings,
             IUserMenuRepository userMenuRepository,
             INodeService nodeService,
             IUserSessionRepository userSessionRepository) : base(navigationService)
        {
            _userRepository = userRepository;
            _globalSettings = globalSettings;
            _userMenuRepository = userMenuRepository;
            _nodeService = nodeService;
            _userSessionRepository = userSessionRepository;
            NavigationService = navigationService;

            // The selection starts as the current account, and GetDataCommand is assigned before
            // it is run, so the list is filled as soon as the view model is built.
            _selectedMenuItem = _globalSettings.UserInfoDto;
            RemoveAccountCommand = new APP.Command<UserInfoDto>(RemoveAccountExecute);
            SelectAccountCommand = new APP.Command<UserInfoDto>(SelectAccountExecute);            
            AddNewAccountCommand = new APP.Command(AddNewAccountExeceute);
            LogoutAllCommand = new APP.Command(LogoutAllExecute);
            GetDataCommand = new APP.Command(GetLinkedAccounts);
            GetDataCommand.Execute(this);

        }
        public UserInfoDto SelectedMenuItem
        {
            get { return _selectedMenuItem; }
            set
            {
                // No confirmation prompt is shown when the picked account is already the current
                // one, or when nothing is picked.
                if (value != null && _globalSettings.UserInfoDto.UserId != value.UserId)
                {
                    _selectedMenuItem = value;
                    // _selectedMenuItem keeps the pick even if the user then declines; the guard
                    // above compares against settings, not this field, so the same account can be
                    // picked again.
                    MenuListSelectionChanged(SelectedMenuItem);
                }
            }
        }
        public override void OnAppearing(object parameter)
        {
            base.OnAppearing(parameter);
            // The list is reloaded on every appearance; the flag, set when coming back from
            // adding an account, is cleared.
            GetDataCommand.Execute(this);
            if (IsBackButtonVisible)
            {
                IsBackButtonVisible = false;
            }
        }

        /// <summary>
        /// Routes a command parameter through the SelectedMenuItem setter, so the same guard and
        /// confirmation apply.
        /// </summary>
        private void SelectAccountExecute(UserInfoDto selectedMenuItem)
        {
            SelectedMenuItem = selectedMenuItem;
        }

        private async void MenuListSelectionChanged(UserInfoDto userData)
        {
            try
            {
                // Ask user
                var answer = await APP.Application.Current.MainPage.DisplayAlert("Confirm", "Do you want to switch account?", "Yes", "No");

                if (answer && userData != null)
                {
                    // The stored row, not the listed one, whose Name carries the user name for display.
                    userData = _userRepository.GetListAll().Result.First(u => u.UserId == userData.UserId);
                    _globalSettings.SetTenant(userData.TenantName);
                    _globalSettings.SetUserId(userData.UserId);
                    // TenantId is converted to int here; a value Convert.ToInt32 cannot parse also
                    // lands in the catch.
                    _globalSettings.SetTenantId(Convert.ToInt32(userData.TenantId));
                    _globalSettings.SetSessionId(userData.SessionId);
                    _globalSettings.SetUserTypeId(userData.UserTypeId);
                    _globalSettings.UserInfoDto = userData;

                    //Assign session list
                    IList<Sessionlist> listSessions = new List<Sessionlist>();                  
                    listSessions = _userSessionRepository.GetListAll().Result
                        .Where(sd => sd.userid == userData.UserId)
                        .ToList();

                    _globalSettings.SessionList = listSessions.ToList();

                    var listMenus = await _userMenuRepository.GetListAll();
                    listMenus = listMenus.Where(item => item.userid == _globalSettings.UserInfoDto.UserId).ToList();

                    // When the user has no menus, the settings above stay switched but the
                    // navigation stack and shell are left as they were.
                    if (listMenus.Any())
                    {
                        //Navigation purge
                        var rootpages = Shell.Current.Navigation.NavigationStack.ToArray();
                        // Pages are removed from the top down to index 1, keeping the root; with a
                        // stack of root, A, B, B is removed, then A.
                        for (var i = rootpages.Length - 1; i > 0; i--)
                        {
                            Shell.Current.Navigation.RemovePage(rootpages[i]);
                        }

                        _globalSettings.MenuList = listMenus;
                        // Refreshing APP shell so it will show updated demenu items
                        new AppShell(_globalSettings, this.NavigationService);
                        APP.Application.Current.MainPage.BindingContext = new AppShellViewModel(listMenus, _globalSettings, _nodeService);
                    }
                }
            }
            catch(Exception)
            {
                // Any failure in the switch, including the lookup and conversion above, ends here
                // with a single generic alert.
                await APP.Application.Current.MainPage.DisplayAlert("Error", "The account could not be switched.", "OK");
            }
        }

        
        private async void AddNewAccountExeceute()
        {
            await NavigationService.TenantRedirectShellPopUpAsync();
        }

        private async void LogoutAllExecute()
        {
            // Menus, sessions and users are cleared before going to tenant selection, so no saved
            // account remains.
            await _userMenuRepository.DeleteAll();
            await _userSessionRepository.DeleteAll();
            await _userRepository.DeleteAll();
            await NavigationService.LogoutAsync();
        }

        private async void RemoveAccountExecute(UserInfoDto userInfoDto)
        {
            var answer = await APP.Application.Current.MainPage.DisplayAlert("Confirm", "Do you want to remove account?", "Yes", "No");
            if (answer)
            {
                // Menu and session rows are deleted before the user row, and the item leaves the
                // visible list only after the deletions.
                await _userMenuRepository.DeleteUserData(userInfoDto.UserId);
                await _userSessionRepository.DeleteUserData(userInfoDto.UserId);
                await _userRepository.DeleteUserData(userInfoDto.UserId);
                UserInfoList.Remove(userInfoDto);

                // When the removed account was the last one listed, the user is logged out.
                if (UserInfoList.Count <= 0)
                {
                    await NavigationService.LogoutAsync();
                }
            }
        }

        private ICommand GetDataCommand { get; }
        private void GetLinkedAccounts()
        {
            IsRefreshing = true;
            // The list is cleared first, so an empty or null result from the repository leaves no
            // accounts shown.
            UserInfoList.Clear();
            var listUser = _userRepository.GetListAll().Result;

            if (listUser != null && listUser.Count > 0)
            {
                foreach (var item in listUser)
                {
                    // Each load appends the user name to the stored Name; for Name Ann and
                    // UserName ann01 the list shows Ann(ann01).
                    item.Name = $"{item.Name}({item.UserName})";
                    UserInfoList.Add(item);
                }
            }
            IsRefreshing = false;
        }
    }
}
