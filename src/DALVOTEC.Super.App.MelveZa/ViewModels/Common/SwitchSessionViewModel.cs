/*
 * Lets the user pick one of the sessions in the shared settings and make it the active one.
 * OnAppearing preselects the current session, and picking a different one enables saving.
 * ExecuteSave writes the new session id into the shared settings and replaces the stored user
 * record. It then removes every page above the root and gives the main page a new
 * AppShellViewModel built from the settings.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.OldDB.Communication.Dto;
using System.Windows.Input;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Common
{
    public class SwitchSessionViewModel : BaseViewModel
    {
        public SwitchSessionViewModel(INodeService nodeService
            , MobileGlobalSettings globalSettings
            , INavigationService navigationService, IAlertService alertService, IUserRepository userRepository) : base(navigationService)
        {
            _userRepository = userRepository;
            AlertService = alertService;
            MobileGlobalSettings = globalSettings;
            NodeService = nodeService;
            SaveCommand = new Command(ExecuteSave);

            // Holds the same list object as the settings, not a copy.
            Sessions = MobileGlobalSettings.SessionList;
        }

        private readonly IUserRepository _userRepository;

        public IList<Sessionlist> Sessions { get; set; }


        Sessionlist _selectedSession { get; set; }
        public Sessionlist SelectedSession
        {
            get { return _selectedSession; }
            set
            {
                _selectedSession = value;
                OnPropertyChanged(nameof(SelectedSession));

                // This only turns saving on. Picking the current session again after another one
                // leaves Save enabled; only ExecuteSave turns it off.
                if (value != null && MobileGlobalSettings.UserInfoDto.SessionId != value.sessionID.ToString())
                {
                    IsSaveEnabled = true;
                }
            }
        }
        public int SelectedIndex { get; set; }

        string _sessionId { get; set; } = string.Empty;
        public string SessionId
        {
            get { return _sessionId; }
            set
            {
                _sessionId = value;
                OnPropertyChanged(nameof(SessionId));
            }
        }

        bool _isSaveEnabled { get; set; } = false;
        public bool IsSaveEnabled
        {
            get { return _isSaveEnabled; }
            set
            {
                _isSaveEnabled = value;
                OnPropertyChanged(nameof(IsSaveEnabled));
            }

        }

        public ICommand SaveCommand { get; set; }



        public override void OnAppearing(object parameter)
        {
            base.OnAppearing(parameter);

            // Matches sessionID.ToString() against the stored SessionId text. With no match the
            // selection is null and IsSaveEnabled is left unchanged.
            SelectedSession = Sessions.FirstOrDefault(s => s.sessionID.ToString() == MobileGlobalSettings.UserInfoDto.SessionId);


        }

        void ExecuteSave()
        {
            MobileGlobalSettings.UserInfoDto.SessionId = SelectedSession.sessionID.ToString();
            MobileGlobalSettings.SetSessionId(MobileGlobalSettings.UserInfoDto.SessionId);
            // The stored sign-in keeps the session, so it is still chosen when the app starts again.
            _userRepository.DeleteUserData(MobileGlobalSettings.UserInfoDto.UserId);
            // Deleting first leaves one stored record for this UserId instead of adding a second
            // one.
            _userRepository.SaveItem(MobileGlobalSettings.UserInfoDto);
            IsSaveEnabled = false;

            var pages = Shell.Current.Navigation.NavigationStack.ToArray();

            // Stops before index 0, so the root page stays. For example, a stack of 3 pages has
            // indices 2 and 1 removed.
            for (int i = pages.Length - 1; i > 0; i--)
            {
                Shell.Current.Navigation.RemovePage(pages[i]);
            }


            // A new shell view model rebuilds the shell's bindings from the menu list and the
            // updated settings.
            Application.Current.MainPage.BindingContext = new AppShellViewModel(MobileGlobalSettings.MenuList, MobileGlobalSettings, NodeService);
        }

    }
}
