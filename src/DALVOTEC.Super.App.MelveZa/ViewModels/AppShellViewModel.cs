/*
 * Holds bindable state for the app shell: four tab flags, a refresh flag, a counter and an
 * observable menu list. Each settable property raises PropertyChanged through one helper, so bound
 * controls update. The menu list is filled either from a list passed to one constructor or by the
 * paging routine, which appends a fixed set of sample entries. The refresh command waits, runs
 * that same paging step and sets the refresh flag around it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.App.Shared.Services;
using Microsoft.Maui.Controls;
using CommunityToolkit.Mvvm.Input;
using System.Text.Json;

namespace DALVOTEC.Super.App.MelveZa.ViewModels
{
    public class AppShellViewModel : INotifyPropertyChanged
    {
        #region Properties
        bool _IsHomeTab { get; set; }
        /// <summary>
        /// The setter raises the change notification on every assignment, even when the value is
        /// unchanged, and the other tab flags follow the same pattern.
        /// </summary>
        public bool IsHomeTab
        {
            get { return _IsHomeTab; }
            set
            {
                _IsHomeTab = value;
                OnPropertyChanged(nameof(IsHomeTab));
            }
        }

        bool _IsStudentHomeTab { get; set; }
        public bool IsStudentHomeTab
        {
            get { return _IsStudentHomeTab; }
            set
            {
                _IsStudentHomeTab = value;
                OnPropertyChanged(nameof(IsStudentHomeTab));
            }
        }

        bool _IsProfileTab { get; set; }
        public bool IsProfileTab
        {
            get { return _IsProfileTab; }
            set
            {
                _IsProfileTab = value;
                OnPropertyChanged(nameof(IsProfileTab));
            }
        }

        bool _IsMoreTab { get; set; }
        public bool IsMoreTab
        {
            get { return _IsMoreTab; }
            set
            {
                _IsMoreTab = value;
                OnPropertyChanged(nameof(IsMoreTab));
            }
        }

        bool isRefreshing;

        private DALVOTEC.Super.App.Shared.ServiceInterface.INodeService _NodeService;
        /// <summary>
        /// These drive paging: itemCount starts at PageSize and grows by PageSize per call until it
        /// reaches MaximumItemCount, and RefreshDuration is the delay in seconds before a refresh
        /// loads.
        /// </summary>
        private const int MaximumItemCount = 50;
        private const int PageSize = 10;
        private const int RefreshDuration = 2;

        public ICommand MenuListSelectedCommand;
        MobileGlobalSettings _MobileGlobalSettings;
        DALVOTEC.Super.App.Shared.ServiceInterface.INavigationService _NavigationService;
        private bool MenuPreviousSelected;

        public bool IsRefreshing
        {
            get => isRefreshing;
            set
            {
                isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }
        /// <summary>
        /// Tracks progress through the pages in steps of PageSize, and GetNextPageOfData reads it
        /// to decide whether to append items.
        /// </summary>
        int itemCount = PageSize;

        /// <summary>
        /// Both getters are expression-bodied, so each read builds a new Command wrapping the same
        /// method.
        /// </summary>
        public ICommand LoadMoreDataCommand => new Command(GetNextPageOfData);
        public ICommand RefreshCommand => new Command(async () => await RefreshDataAsync());


        Menulist _selectedMenuItem;
        public Menulist SelectedMenuItem
        {
            get { return _selectedMenuItem; }
            set
            {
                // The check means assigning the item that is already selected does not rerun the
                // selection handler.
                if (_selectedMenuItem != value)
                {
                    _selectedMenuItem = value;
                    MenuListSelectionChanged(SelectedMenuItem);
                }
            }
        }


        #endregion


        #region Commands
        public ICommand BottomSheetDismissCommand = new Command<Menulist>((x) => { });


        #endregion
        public ObservableCollection<Menulist> MenuLists { get; private set; } = new ObservableCollection<Menulist>();
        /// <summary>
        /// This constructor leaves MenuLists empty and the node service unset.
        /// </summary>
        public AppShellViewModel(MobileGlobalSettings mobileGlobalSettings, DALVOTEC.Super.App.Shared.ServiceInterface.INavigationService navigationService)
        {
            _MobileGlobalSettings = mobileGlobalSettings;
            _NavigationService = navigationService;
            #region Commands Binding...
            BindCommand();
            #endregion


        }
        private async void MenuListSelectionChanged(Menulist menuList)
        {

        }
        private void BindCommand()
        {
        }

        /// <summary>
        /// Copies each entry of menuLists into the observable collection in order, so bound views
        /// see them as added items. A null list makes the foreach throw NullReferenceException.
        /// </summary>
        public AppShellViewModel(List<DALVOTEC.Super.App.Shared.DataService.Constants.Menulist> menuLists, MobileGlobalSettings mobileGlobalSettings, DALVOTEC.Super.App.Shared.ServiceInterface.INodeService nodeService)
        {
            _NodeService = nodeService;
            _MobileGlobalSettings = mobileGlobalSettings;
            foreach (var menu in menuLists)
            {
                MenuLists.Add(menu);
            }

            #region Commands Binding...
            BindCommand();
            #endregion


        }

        /// <summary>
        /// Appends only while itemCount still equals PageSize, which is on the first call. For
        /// example, the first call sees 10, adds four entries and sets itemCount to 20. Later calls
        /// add nothing and step it to 30, 40 and 50, after which it stays at 50 because the second
        /// check fails.
        /// </summary>
        private void GetNextPageOfData()
        {
            if (itemCount == PageSize)
            {
                AddBears();
            }

            if (itemCount < MaximumItemCount)
            {
                itemCount += PageSize;
            }
        }

        async Task RefreshDataAsync()
        {
            // The flag is raised before the delay and cleared after the paging step, so a bound
            // refresh indicator shows for about RefreshDuration seconds.
            IsRefreshing = true;
            await Task.Delay(TimeSpan.FromSeconds(RefreshDuration));
            GetNextPageOfData();
            IsRefreshing = false;
        }

        int _count { get; set; }

        /// <summary>
        /// The notification uses a literal name, so renaming the property means updating the string
        /// too.
        /// </summary>
        public int Count
        {
            get { return _count; }
            set
            {
                _count = value;
                OnPropertyChanged("Count");
            }
        }

        public ICommand CounterClickedCommand{get;private set;}

        void OnCounterClicked(object sender, EventArgs e)
        {
            _count++;
        }

        /// <summary>
        /// Appends four fixed sample entries that share one icon name and have message counts of
        /// zero or one.
        /// </summary>
        void AddBears()
        {
            // These aren't all of the locations in the world that a bear can be found, just a sample!
            MenuLists.Add(new DALVOTEC.Super.App.Shared.DataService.Constants.Menulist() { menuName = "American Black Bear", tagname = "North America", msgcounter = 0, iconname = "house_icon" });
            MenuLists.Add(new DALVOTEC.Super.App.Shared.DataService.Constants.Menulist() { menuName = "Asian Black Bear", tagname = "Asia", msgcounter = 0, iconname = "house_icon" });
            MenuLists.Add(new DALVOTEC.Super.App.Shared.DataService.Constants.Menulist() { menuName = "Brown Bear", tagname = "Northern Eurasia & North America", msgcounter = 1, iconname = "house_icon" });
            MenuLists.Add(new DALVOTEC.Super.App.Shared.DataService.Constants.Menulist() { menuName = "Grizzly-Polar Bear Hybrid", tagname = "Canadian Artic", msgcounter = 1, iconname = "house_icon" });
        }

        public void LogoutClicked(object sender, EventArgs e)
        {
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName would supply the caller's name, but every caller here passes it
        /// explicitly. The null-conditional call skips raising the event when nothing is
        /// subscribed.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
