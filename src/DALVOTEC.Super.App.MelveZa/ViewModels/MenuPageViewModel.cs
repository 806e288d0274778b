/*
 * Builds a grouped menu from the menu list held in the global settings and navigates when a menu
 * item is selected. The constructor stores the services and then runs the appearing command, which
 * rebuilds MenuGroupLists by matching item names against the preset group names and then appends
 * "Others" and "Settings" groups. Assigning SelectedMenuItem starts the selection handler. An item
 * whose tagname contains "http" opens the web link page with a URL from GetUrl; any other item is
 * mapped from its name to a page. The refresh and load-more commands share itemCount and
 * IsRefreshing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using DALVOTEC.Super.Security;
using DALVOTEC.Super.App.MelveZa.Constants;
using DALVOTEC.Super.Core;

namespace DALVOTEC.Super.App.MelveZa.ViewModels
{
    public class MenuPageViewModel : BaseViewModel
    {
        /* Pagging */
        const int MaximumItemCount = 50;
        /// <summary>
        /// PageSize is both the starting itemCount and the step GetNextPageOfData adds to it, up to
        /// MaximumItemCount.
        /// </summary>
        const int PageSize = 10;
        /// <summary>
        /// Number of seconds RefreshDataAsync waits before asking for the next page.
        /// </summary>
        const int RefreshDuration = 2;
        /// <summary>
        /// Starts equal to PageSize, so only the first GetNextPageOfData call reaches AddBears.
        /// After that the value grows 20, 30, 40, 50 and then stays at 50.
        /// </summary>
        int itemCount = PageSize;
        bool isRefreshing;
        /* Pagging */

        /* Selected Item */
        private Menulist _selectedMenuItem;
        public ICommand MenuListSelectedCommand;
        private bool MenuPreviousSelected;
        /* Selected Item */
        public bool IsRefreshing
        {
            // Raises notification through this class's own OnPropertyChanged, so a bound refresh
            // indicator follows the value.
            set
            {
                isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
            get
            {
                return isRefreshing;
            }
        }
        public ICommand LoadMoreDataCommand
        {
            // Each read of the property returns a new Command that wraps GetNextPageOfData.
            get {  return new Command(() => GetNextPageOfData()); }
        }
        public ICommand RefreshCommand
        {
            // The async lambda runs RefreshDataAsync, which sets IsRefreshing before the delay and
            // clears it afterwards.
            get { return new Command(async () => await RefreshDataAsync()); }

        }
        
        public Menulist SelectedMenuItem
        {
            get { return _selectedMenuItem; }
            // Runs the selection handler on every assignment, even when the same item is assigned
            // again. A null value reaches the handler, which returns at once. No change
            // notification is raised.
            set
            {
                _selectedMenuItem = value;
                MenuListSelectionChanged(SelectedMenuItem);
            }

        }

        /* Observable Collection must be Global */
        public ObservableCollection<MenuListGroup> MenuGroupLists { get; set; } = new ObservableCollection<MenuListGroup>()
        {
            new MenuListGroup("Fee",new List<Menulist>()),
            new MenuListGroup("Employee",new List<Menulist>()),
            new MenuListGroup("Exam",new List<Menulist>()),
            new MenuListGroup("Other",new List<Menulist>()),
            new MenuListGroup("Student",new List<Menulist>()),
            new MenuListGroup("Communication",new List<Menulist>()),
            new MenuListGroup("Gallery",new List<Menulist>()),
        };
        public ObservableCollection<Menulist> MenuLists { get; private set; } = new ObservableCollection<Menulist>();
        
        public ICommand BottomSheetDismissCommand = new Command<Menulist>((x) => { });
        #region Consructore with IOC
      
        /// <summary>
        /// MobileGlobalSettings must be assigned before PageAppearingCommand runs, because
        /// GetPopulateList reads it. BindCommand then creates CounterClickedCommand.
        /// </summary>
        public MenuPageViewModel(MobileGlobalSettings mobileGlobalSettings, INodeService nodeService ,INavigationService navigationService,IAlertService alertService ) : base(navigationService)
        {
            Console.WriteLine("execute MenuPageViewModel(MobileGlobalSettings mobileGlobalSettings) ");
            MobileGlobalSettings = mobileGlobalSettings;
            NodeService = nodeService;
            AlertService = alertService;
            NavigationService = navigationService;
            PageAppearingCommand.Execute(this);
            BindCommand();
        }

        #endregion
        /// <summary>
        /// Called from a property setter as async void, so the caller never waits for navigation.
        /// Any exception thrown while choosing or navigating is caught, and the method ends without
        /// navigating.
        /// </summary>
        private async void MenuListSelectionChanged(Menulist menuList)
        {
            try
            {
                if (menuList == null)
                    return;

                string destinationPage = null;
                string webView = null;

                // Check for HTTP URLs first
                if (menuList.tagname.ToLower().Contains("http"))
                {
                   // The "http" test ignores case and comes before the name switch. A web link
                   // item is therefore routed by its tagname and never by its name.
                   webView = NavigationPath.WebLink.ToString();
                }
                else
                {
                    // Determine navigation path based on the selected menu item
                    switch (SelectedMenuItem.menuName.ToLower())
                    {
                        // Matching uses the lower-cased name, so the Settings item "Switch
                        // Session" hits "switch session". Only the fees route carries the "//"
                        // prefix. A name with no matching case leaves destinationPage null, and no
                        // navigation happens.
                        case "fees":
                            destinationPage = $"//{PageEnum.StudentFeeSummary.ToString()}";
                            break;
                        case "themes":
                            destinationPage = PageEnum.ThemeSelectionPage.ToString();
                            break;
                        case "attendance":
                            destinationPage = PageEnum.StudentAttendance.ToString();
                            break;
                        case "switch session":
                            destinationPage = PageEnum.SwitchSessionPage.ToString();
                            break;
                        case "app info":
                            destinationPage = PageEnum.AboutApp.ToString();
                            break;
                        case "sms history":
                            destinationPage = PageEnum.Messages.ToString();
                            break;
                        case "video gallery":
                            destinationPage = PageEnum.WebVideos.ToString();
                            break;
                        case "photo gallery":
                            destinationPage = PageEnum.WebGallery.ToString();
                            break;
                        case "sd":
                            destinationPage = PageEnum.ThemeSelectionPage.ToString();
                            break;

                    }
                }

                // At most one of destinationPage and webView is set. Both kinds of navigation pass
                // the item's menuName as "ViewTitle".
                if (destinationPage != null)
                {
                    await NavigationService.NavigateToAsync(destinationPage,
                        new Dictionary<string,object>(){ {"ViewTitle",menuList.menuName } });                   
                }
                else
                {
                    // Handle navigation for web view scenario
                    if (webView != null)
                    {
                        // "WebViewUrl" carries the UrlWebViewSource object that GetUrl builds, not
                        // a plain string.
                        await NavigationService.NavigateToAsync(webView,
                        new Dictionary<string, object>() { 
                            { "WebViewUrl", GetUrl(menuList)}, 
                            { "ViewTitle", menuList.menuName } });
                    }
                }
               
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Appends an "id" query parameter to the item's tagname: the AES-encrypted, colon-joined
        /// user, school and session identifiers. If the settings or the item is null, it returns a
        /// source with no Url set.
        /// </summary>
        private UrlWebViewSource GetUrl(Menulist menulist) {
            var webView = new UrlWebViewSource();
            if (null != MobileGlobalSettings && null!=menulist) {
                UserInfoDto userInfoDto = MobileGlobalSettings.UserInfoDto;
                // Side effect: the view model's Title becomes the selected item's name.
                this.Title = menulist.menuName;
                string encryptUserIdDetails = MDEncrypt.AesEncrypt($"{userInfoDto.UserId}:{userInfoDto.SchoolId}:{userInfoDto.SessionId}:{userInfoDto.SessionId}", "<aes-passphrase>");
                webView.Url = menulist.tagname + $"?id={encryptUserIdDetails}";               
            }
            return webView;
        }
        private void BindCommand()
        {
            // Increments Count through its setter, which raises change notification.
            CounterClickedCommand = new Command(() =>
            {
                Count += 1;
                OnPropertyChanged(nameof(Count));
            });
            MenuListSelectedCommand = new Command<object>((e) =>
            {
            });
        }      
        /// <summary>
        /// Returns a new Command on each read. The constructor executes it once.
        /// </summary>
        public ICommand PageAppearingCommand
        {
            get {  return new Command(() => { GetPopulateList();}); }
        }

        /// <summary>
        /// Copies the current groups before clearing, because their names drive the matching. On a
        /// later call, that copy is the result of the previous call, including "Others" and
        /// "Settings". If the settings or their MenuList is null, the collection stays empty after
        /// Clear.
        /// </summary>
        private void GetPopulateList()
        {
            var menuListgroups = MenuGroupLists.ToList();
            MenuGroupLists.Clear();

            if (null != MobileGlobalSettings && null != MobileGlobalSettings.MenuList)
            {              
                // Fills a missing icon name from the item name, with spaces turned into
                // underscores, so "Photo Gallery" becomes "Photo_Gallery". This changes the items
                // held in the settings.
                MobileGlobalSettings.MenuList.Where(w=>string.IsNullOrEmpty(w.iconname)).ToList()
                    .ForEach(i =>
                {
                    i.iconname = i.menuName.Replace(" ", "_");
                });

                var localMenuList = MobileGlobalSettings.MenuList;
                foreach (var menuGroup in menuListgroups)
                {
                    // Group names match as case-insensitive substrings of item names. Matched
                    // items are removed from localMenuList, so each item lands only in the first
                    // group that matches, in collection order. For example, "Employee Fee" goes to
                    // "Fee" because "Fee" is checked first. A group with no match is dropped.
                    if (localMenuList.Where(sd => sd.menuName.ToLower().Contains(menuGroup.MenuGroupName.ToLower())).ToList().Count > 0)
                    {                       
                        MenuGroupLists.Add(new MenuListGroup(menuGroup.MenuGroupName, localMenuList.Where(sd => sd.menuName.ToLower().Contains(menuGroup.MenuGroupName.ToLower())).ToList()));
                        localMenuList = localMenuList.Where(sd => !sd.menuName.ToLower().Contains(menuGroup.MenuGroupName.ToLower())).ToList();
                    }
                }
                // Leftover items go into "Others", which is added even when empty. "Settings" is
                // always appended with two fixed items whose names match cases in the selection
                // switch.
                MenuGroupLists.Add(new MenuListGroup("Others", localMenuList));
                MenuGroupLists.Add(new MenuListGroup("Settings", new List<Menulist>() { 
                
                    new Menulist(){ menuName = "Switch Session", tagname = "themes", iconname = "switch_session"},
                    new Menulist(){ menuName = "App Info", tagname = "appinfo", iconname = "appinfo"}
                }));
            }
        }
        
        /// <summary>
        /// Trace: 10 equals PageSize, so AddBears runs and the count becomes 20. The next call
        /// skips AddBears and moves to 30, and so on. Once the count is 50, neither branch changes
        /// anything.
        /// </summary>
        private void GetNextPageOfData()
        {
            /* Paging */
            if (itemCount == PageSize)
            {
                AddBears();
            }
            // conditional statements to eliminate useless loadings  
            if (itemCount < MaximumItemCount)
            {
                itemCount += PageSize;
            }
        }
        // Logic for updating data. Can be an API call
        private async Task RefreshDataAsync()
        {
            // The flag is set before the delay so a bound refresh indicator shows for its whole
            // length.
            IsRefreshing = true;
            await Task.Delay(TimeSpan.FromSeconds(RefreshDuration));
            GetNextPageOfData();
            IsRefreshing = false;
        }
        /// <summary>
        /// Backing store for Count. OnCounterClicked changes it directly.
        /// </summary>
        int _count { get; set; }

        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
                OnPropertyChanged(nameof(Count));
            }

        }
        public ICommand CounterClickedCommand { private set; get; } 
        /// <summary>
        /// Increments the backing value without raising notification, unlike CounterClickedCommand.
        /// </summary>
        void OnCounterClicked(object sender, EventArgs e)
        {
            _count++;
        }
        private  void AddBears() { }  
        #region Log Out
        public void LogoutClicked(object sender ,EventArgs e)
        {   
            
        }
        #endregion Log Out
        /// <summary>
        /// IsRefreshing and Count raise their notifications through this event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }    
      

        /// <summary>
        /// Passes navigation away straight through to the base class.
        /// </summary>
        public override Task OnNavigatedFrom(object parameter, bool isForwardNavigation)
        {
            return base.OnNavigatedFrom(parameter, isForwardNavigation);
        }

    }

}
