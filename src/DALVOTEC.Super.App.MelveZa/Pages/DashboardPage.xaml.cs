/*
 * Shows a dashboard whose view model depends on the signed-in user's type, asks for notification
 * permission and refreshes notification registration in the background, and rotates a banner
 * carousel. Each time the page appears it compares the remembered user and session ids with the
 * current settings, and builds a new binding context only when either has changed. A threading
 * timer advances the carousel every three seconds and wraps back to the first banner. The timer is
 * disposed when the page disappears, so the next appearance starts a new one.
 */
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.Core;
using DALVOTEC.Super.ERPUser;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.MelveZa.Pages;

public partial class DashboardPage : ContentPage
{
    private readonly MobileGlobalSettings _MobileGlobalSettings;
    private readonly INodeService _NodeService;
    private readonly INavigationService _navigationService;
    private readonly IERPUserAppService _eRPUserAppService;
    private readonly StudentDashboardViewModel _studentDashboardViewModel;
    private readonly DashboardViewModel _dashboardViewModel;
    private readonly INotificationRegistrationService _notificationRegistrationService;

    private Timer _Timer;
    /// <summary>
    /// Index of the banner last shown; StopCarousel does not reset it, so rotation resumes from
    /// here when the page reappears.
    /// </summary>
    private int _CurrentIndex;
    private const int _IntervalMilliSecond = 3000;

    /// <summary>
    /// Remembers the user and session last bound, so that returning to the page keeps the existing
    /// view model unless either one changes.
    /// </summary>
    private string currentUserId { get; set; } = string.Empty;
    private string currentSessionId { get; set; } = string.Empty;



    public DashboardPage(
        MobileGlobalSettings mobileGlobalSettings
        , INodeService nodeService
            , INavigationService navigationService
        , StudentDashboardViewModel studentDashboardViewModel
        , DashboardViewModel dashboardViewModel
        , IERPUserAppService eRPUserAppService, INotificationRegistrationService notificationRegistrationService
    )
    {
        _eRPUserAppService = eRPUserAppService;
        _MobileGlobalSettings = mobileGlobalSettings;
        _NodeService = nodeService;
        _studentDashboardViewModel = studentDashboardViewModel;
        _dashboardViewModel = dashboardViewModel;
        _navigationService = navigationService;




        InitializeComponent();

        // Only created once
        ButtonVideo.Command = new Command(NavigateToVideos);

        _notificationRegistrationService = notificationRegistrationService;

    }

    private async void NavigateToVideos()
    {
        await _navigationService.NavigateToAsync(PageEnum.WebVideos.ToString());
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            if (_MobileGlobalSettings == null || _MobileGlobalSettings.UserInfoDto == null)
            {
                base.BindingContext = null;
            }
            if (_MobileGlobalSettings != null && _MobileGlobalSettings.UserInfoDto != null)
            {
                // A new login or session rebuilds the view model; the same ids keep the earlier
                // one and whatever it has already loaded.
                if (currentUserId != _MobileGlobalSettings.UserInfoDto.RefId || currentSessionId != _MobileGlobalSettings.UserInfoDto.SessionId)
                {
                    currentUserId = _MobileGlobalSettings.UserInfoDto.RefId!;
                    currentSessionId = _MobileGlobalSettings.UserInfoDto.SessionId!;

                    //if user is parent
                    if (_MobileGlobalSettings.UserInfoDto.UserTypeId == "2")
                    {
                        base.BindingContext = new StudentDashboardViewModel(_eRPUserAppService, _navigationService, _MobileGlobalSettings);
                    }
                    else
                    {
                        base.BindingContext = new DashboardViewModel(_NodeService, _navigationService, _MobileGlobalSettings, _eRPUserAppService);
                    }
                };
            }

            // Started without awaiting, so showing the page does not wait for registration; the
            // permission prompt is sent to the main thread because it shows UI.
            Task.Run(async () =>
            {
                MainThread.BeginInvokeOnMainThread(async () => { await Permissions.RequestAsync<Permissions.PostNotifications>(); });

                await _notificationRegistrationService.RefreshRegistrationAsync();
            });

            if (_MobileGlobalSettings.UserInfoDto == null) return;

            StartCarousel();
        }
        catch (Exception)
        {
        }
    }
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        StopCarousel();
    }

    /// <summary>
    /// Runs on a timer thread and changes nothing unless both the settings' banner list and the
    /// carousel's items hold at least two entries.
    /// </summary>
    private void ChangeCarouselItem(object state)
    {

        if (_MobileGlobalSettings != null && _MobileGlobalSettings.UserLoginDashboardData != null)
        {
            if (_MobileGlobalSettings.UserLoginDashboardData.BannerMessages == null)
            {
                return;
            }
            else if (_MobileGlobalSettings.UserLoginDashboardData.BannerMessages.Count <= 1)
            {
                return;
            }
            else if (carouselView.ItemsSource == null)
            {
                return;
            }
            else if (carouselView.ItemsSource.ToDynamicList().Count <= 1)
            {
                return;
            }
            else
            {
                // Wraps at the last item: with three items, index 2 goes back to 0, and otherwise
                // the index moves forward by one.
                if (_CurrentIndex >= carouselView.ItemsSource.ToDynamicList().Count - 1)
                {
                    _CurrentIndex = 0;
                }
                else
                {
                    _CurrentIndex++;
                }


                // The carousel is a UI control, so its position must be set on the main thread
                // rather than on the timer thread.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    try
                    {
                        carouselView.Position = _CurrentIndex;
                    }
                    catch (Exception)
                    {

                    }


                });
            };


        }


    }

    private void StartCarousel()
    {
        // Banners arrive after the page appears, so the timer runs from the start; each tick
        // checks the banners.
        if (_Timer == null)
        {
            // A due time of 0 fires the first tick at once, and later ticks follow every 3000 ms;
            // the null check stops a second timer from starting if the page appears again.
            _Timer = new Timer(ChangeCarouselItem, null, 0, _IntervalMilliSecond);
        }
    }

    private void StopCarousel()
    {
        // Disposing stops further ticks, and clearing the field lets StartCarousel create a new
        // timer on the next appearance.
        _Timer?.Dispose();
        _Timer = null;
    }
}
