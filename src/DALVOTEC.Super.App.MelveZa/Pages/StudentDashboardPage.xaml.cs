/*
 * Shows a student dashboard whose banner carousel advances on its own while the page is visible.
 * OnAppearing reads the user id, binds the injected view model and starts a thread-pool timer, and
 * OnDisappearing disposes that timer. Each tick checks that the banner messages and the carousel
 * items both hold more than one entry. It then advances the shared _CurrentIndex with wrap-around
 * and sets the carousel position on the main thread.
 */
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using System.Linq.Dynamic.Core;

namespace DALVOTEC.Super.App.MelveZa.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class StudentDashboardPage: ContentPage
{
    #region Private Fields
    private MobileGlobalSettings _MobileGlobalSettings;
    private INodeService _NodeService;
    private Timer _Timer;
    /// <summary>
    /// Next carousel position. Only the timer callback changes it, and it is kept across
    /// appearances, so the rotation resumes where it stopped.
    /// </summary>
    private int _CurrentIndex = 0;
    private const int _IntervalMilliSecond = 3000;
    private ViewModels.StudentDashboardViewModel _viewModel;
    #endregion

    #region Private Properties
    private string currentUserId { get; set; } = string.Empty;
    #endregion

    #region Default Constructor
    public StudentDashboardPage(MobileGlobalSettings mobileGlobalSettings,
                                INodeService nodeService,
                                ViewModels.StudentDashboardViewModel viewModel)
	{
		InitializeComponent();
        this._MobileGlobalSettings = mobileGlobalSettings;
        this._NodeService = nodeService;
        this._viewModel = viewModel;
    }
    #endregion

    #region Protected Methods
    protected override void OnAppearing()
    {
        base.OnAppearing();
        try
        {
            currentUserId = _MobileGlobalSettings.UserId();
            this.BindingContext = _viewModel;
            StartCarousel();
        }
        catch (Exception ex)
        {

        }
    }
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        StopCarousel();
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Runs on a timer thread. The index is computed here, and only the Position assignment is sent
    /// to the UI thread.
    /// </summary>
    private void ChangeCarouselItem(object state)
    {
        if (_MobileGlobalSettings is null || _MobileGlobalSettings.UserLoginDashboardData is null)
            return;
        if (_MobileGlobalSettings.UserLoginDashboardData.BannerMessages.Count <= 1)
            return;
        if (carouselView.ItemsSource.ToDynamicList().Count <= 1)
            return;
        // Wraps to the first item: with 3 items, index 2 goes back to 0; otherwise it steps 0, 1,
        // 2.
        if (_CurrentIndex == carouselView.ItemsSource.ToDynamicList().Count - 1)
        {
            _CurrentIndex = 0;
        }
        else
        {
            _CurrentIndex++;
        }
        MainThread.BeginInvokeOnMainThread(() =>
        {
            try
            {
                carouselView.Position = _CurrentIndex;
            }
            catch (Exception ex)
            {
            }
        });
    }

    /// <summary>
    /// The timer's due time is 0, so the first tick runs at once and moves to the next item, then
    /// repeats every 3000 ms.
    /// </summary>
    private void StartCarousel()
    {
            //Only do something if there is anything to rotate
        if (carouselView.ItemsSource is not null && carouselView.ItemsSource.ToDynamicList().Count > 1 && _MobileGlobalSettings.UserLoginDashboardData.BannerMessages is not null && _MobileGlobalSettings.UserLoginDashboardData.BannerMessages.Count > 1)
        {
            //initialize a timer
            _Timer = new Timer(ChangeCarouselItem, null, 0, _IntervalMilliSecond);
        }
    }

    private void StopCarousel()
    {
        try
        {
            // The null-conditional makes this a no-op when no timer was started, and setting the
            // field to null lets a later StartCarousel create a fresh timer.
            _Timer?.Dispose();
            _Timer = null;
        }
        catch (Exception ex)
        {
        }
    }
    #endregion

}
