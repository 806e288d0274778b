/*
 * A shared base for the app's page view models. It raises property-change notifications through
 * its own SetProperty, exposes lifecycle hooks and popup or loading flags for pages to bind, and
 * tracks busy work with a thread-safe counter. InitializeAsyncCommand runs the subclass's
 * InitializeAsync inside IsBusyFor, then sets IsInitialized. Navigation query values can set
 * Title, and a banner click opens either a web page carrying encrypted user data or an in-app
 * route chosen from the banner's menu name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.App.MelveZa.ViewModels.Base;
using DALVOTEC.Super.App.MelveZa.Constants;
using DALVOTEC.Super.App.MelveZa.Models;
using DALVOTEC.Super.Security;
using DALVOTEC.Super.ERPUser;
using Microsoft.Maui.Controls;

namespace DALVOTEC.Super.App.MelveZa.ViewModels;
public abstract partial class BaseViewModel : ObservableObject, INotifyPropertyChanged, IViewModelBase, IQueryAttributable
{
	/// <summary>
	/// The toolkit generates the public IsInitialized property from this field. Only
	/// InitializeAsyncCommand sets it, and only after InitializeAsync completes without throwing.
	/// </summary>
	[ObservableProperty]
	private bool _isInitialized;
	private string title = string.Empty;
	/// <summary>
	/// This is a count rather than a flag, so overlapping IsBusyFor calls each hold the busy state
	/// until the last one ends.
	/// </summary>
	private long _isBusy;
	private string _errorText = string.Empty;
	private string _loadingText = string.Empty;
	private bool _isErrorPopup;
	private bool _isRefreshing;
	private bool _isLoadingPopup;
	private bool _isNoInternetPopup;
	private bool _isEnabled;
	private bool _isLoading;

	public ICommand PageAppearingCommand { get; set; }
	public IAlertService AlertService { get; set; }
	public INavigationService NavigationService { get; set; }
	public MobileGlobalSettings MobileGlobalSettings { get; set; }
	public INodeService NodeService { get; set; }
	public IERPUserAppService? ERPAppUserService { get; set; }
	/// <summary>
	/// Each read builds a fresh settings object, unlike the aggregated settings below, which are
	/// created once.
	/// </summary>
	public PayFast.PayFastSettings _payFastSettings { get => PayFastSettings(); }
	/// <summary>
	/// Kept for the app's lifetime, so the settings one view model reads in are there for the payment.
	/// </summary>
	public AggrePay.AggrePaySettings _aggrepayUSettings { get => _aggrePaySettings; }
	/// <summary>
	/// A static readonly field is created once when the type initializes, so every view model reads
	/// the same instance.
	/// </summary>
	private static readonly AggrePay.AggrePaySettings _aggrePaySettings = AggrePaySettings();
	private static PayFast.PayFastSettings PayFastSettings()
	{
        return new PayFast.PayFastSettings()
        {
            MerchantId = "",
            MerchantKey = "",
            PassPhrase = "",
            ProcessUrl = "",
            ValidateUrl = "",
            ReturnUrl = "",
            CancelUrl = "",
            NotifyUrl = "",
        };
    }
    private static AggrePay.AggrePaySettings AggrePaySettings()
	{
		return new AggrePay.AggrePaySettings();

	}
	public string Title { get { return title; } set { SetProperty(ref title, value); } }
	/// <summary>
	/// Returns false and raises nothing when the value is equal, so assigning the same Title twice
	/// sends one notification. When the value differs, onChanged runs before PropertyChanged is
	/// raised.
	/// </summary>
	protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "", Action? onChanged = null)
	{
		if (EqualityComparer<T>.Default.Equals(backingStore, value))
		{
			return false;
		}
		backingStore = value;
		onChanged?.Invoke();
		OnPropertyChanged(propertyName);
		return true;
	}
	/// <summary>
	/// Wraps the name in event args and hands them to the ObservableObject overload, which raises
	/// PropertyChanged.
	/// </summary>
	protected void OnPropertyChanged([CallerMemberName] string propertyName = "", bool force = false)
	{
		OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
	}
	public virtual void OnAppearing(object parameter)
	{
	}

	public virtual void OnDisAppearing(object parameter)
	{
	}

	public virtual Task OnNavigatingTo(object parameter)
	{
		return Task.CompletedTask;
	}

	public virtual Task OnNavigatedFrom(object parameter, bool isForwardNavigation)
	{
		return Task.CompletedTask;
	}

	public virtual Task OnNavigatedTo()
	{
		return Task.CompletedTask;
	}

	public virtual Task InitializeAsync()
	{
		return Task.CompletedTask;
	}
    /// <summary>
    /// PageAppearingCommand calls OnAppearing with the command parameter, so subclasses only
    /// override the hook.
    /// </summary>
    public BaseViewModel(INavigationService navigationService)
    {
        NavigationService = navigationService;
        PageAppearingCommand = new Command(OnAppearing);
        // With FlowExceptionsToTaskScheduler, an exception from InitializeAsync is not thrown back
        // to the command's caller. It stays in the execution task, and IsInitialized stays false.
        InitializeAsyncCommand = new AsyncRelayCommand(async () =>
        {
            await IsBusyFor(InitializeAsync);
            IsInitialized = true;
        }, AsyncRelayCommandOptions.FlowExceptionsToTaskScheduler);

    }

    /// <summary>
    /// An atomic read keeps the 64-bit counter consistent when it is read from a thread other than
    /// the one changing it.
    /// </summary>
    public bool IsBusyNew => Interlocked.Read(ref _isBusy) > 0;
    /// <summary>
    /// Two overlapping calls move the count from 0 to 1 to 2. When the first ends, the count drops
    /// to 1 and IsBusyNew stays true. It becomes false only when the second ends. The finally block
    /// decrements even when the work throws.
    /// </summary>
    public async Task IsBusyFor(Func<Task> unitOfWork)
    {
        Interlocked.Increment(ref _isBusy);
        OnPropertyChanged(nameof(IsBusyNew));
        try
        {
            await unitOfWork();
        }
        finally
        {
            Interlocked.Decrement(ref _isBusy);
            OnPropertyChanged(nameof(IsBusyNew));
        }
    }

	/// <summary>
	/// A missing key leaves titleValue null, and an empty value fails the check, so in both cases
	/// Title keeps its current value.
	/// </summary>
	public virtual void ApplyQueryAttributes(IDictionary<string, object> query)
	{
        object titleValue = string.Empty;
        query.TryGetValue("ViewTitle", out titleValue);
        if (titleValue != null && !string.IsNullOrEmpty(titleValue.ToString()))
        {
            Title = titleValue.ToString();
        }
    }

    public IAsyncRelayCommand InitializeAsyncCommand { get; }

    public bool IsErrorPopup
    {
        get => _isErrorPopup;
        set => SetProperty(ref _isErrorPopup, value);
    }

    public bool IsRefreshing
    {
        get => _isRefreshing;
        set => SetProperty(ref _isRefreshing, value);
    }

    public string ErrorText
    {
        get => _errorText;
        set => SetProperty(ref _errorText, value);
    }

    public string LoadingText
    {
        get => _loadingText;
        set => SetProperty(ref _loadingText, value);
    }

    public bool IsLoadingPopup
    {
        get => _isLoadingPopup;
        set => SetProperty(ref _isLoadingPopup, value);
    }

    public bool IsNoInternetPopup
    {
        get => _isNoInternetPopup;
        set => SetProperty(ref _isNoInternetPopup, value);
    }

    public bool IsEnabled
    {
        get => _isEnabled;
        set => SetProperty(ref _isEnabled, value);
    }
    /// <summary>
    /// SetProperty already notifies on a change. The extra call raises the IsLoading notification
    /// on every set, including when the value is unchanged.
    /// </summary>
    public bool IsLoading
    {
        get => _isLoading;
        set
        {
            SetProperty(ref _isLoading, value);
            OnPropertyChanged(nameof(IsLoading));
        }
    }

    /// <summary>
    /// The toolkit generates AppearingCommand, DisappearingCommand and CarouselClickCommand from
    /// these methods.
    /// </summary>
    [RelayCommand]
    public virtual void Appearing()
    {
    }

    [RelayCommand]
    public virtual void Disappearing()
    {
    }

    /// <summary>
    /// A null banner does nothing. A tag name containing "http" opens the WebLink page with the
    /// built address. Otherwise the menu name is mapped to a route, and an unmapped name navigates
    /// nowhere.
    /// </summary>
    [RelayCommand]
    private async Task CarouselClick(BannerData obj)
    {
        try
        {
            if (obj != null)
            {
                string pageRoute = string.Empty;

                if (!string.IsNullOrWhiteSpace(obj.tagname) && obj.tagname.Contains("http"))
                {
                    pageRoute = NavigationPath.WebLink.ToString();
                    await NavigationService.NavigateToAsync(pageRoute, new Dictionary<string, object>
                    {
                        { "WebViewUrl", GetUrl(obj.menuName, obj.tagname) },
                        { "ViewTitle", obj.menuName }
                    });
                }
                else
                {
                    pageRoute = GetPageRoute(obj.menuName);

                    if (!string.IsNullOrWhiteSpace(pageRoute))
                        await NavigationService.NavigateToAsync(pageRoute, new Dictionary<string, object>
                        {
                            { "ViewTitle", obj.menuName }
                        });
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure, including a null menu name reaching ToLower or missing user info in
            // GetUrl, ends here with a generic alert. The alert is not awaited.
            Application.Current?.MainPage?.DisplayAlert("Oops Error", "Oops Error", "Ok");
        }
    }

    /// <summary>
    /// If the settings are null or the address is blank, the source is returned without a Url. This
    /// method also sets Title as a side effect.
    /// </summary>
    Microsoft.Maui.Controls.UrlWebViewSource GetUrl(string menuName, string menuUrl)
    {
        UrlWebViewSource uriSource = new UrlWebViewSource();
        if (MobileGlobalSettings != null && !string.IsNullOrWhiteSpace(menuUrl))
        {
            var obj = MobileGlobalSettings.UserInfoDto;
            Title = menuName;

            // The colon-joined user fields go through MDEncrypt.AesEncrypt, and the result is
            // appended to the banner address as the id query parameter.
            string text = $"{obj.UserId}:{obj.SchoolId}:{obj.SessionId}:{obj.SessionId}";
            string result = MDEncrypt.AesEncrypt(text, "ENCRYPTION_KEY_PLACEHOLDER");

            uriSource.Url = $"{menuUrl}?id={result}";
        }
        return uriSource;
    }

    /// <summary>
    /// Matching is case-insensitive through ToLower, so "Photo Gallery" gives "//WebGallery".
    /// "fees" and "fee" map to the same route, as do "themes" and "sd". The "//" prefix makes these
    /// absolute Shell routes. An unmatched name returns an empty string, which the caller treats as
    /// no navigation.
    /// </summary>
    string GetPageRoute(string menuName)
    {
        string pageName = string.Empty;

        switch (menuName.ToLower())
        {
            case "fees":
                pageName = NavigationPath.Fees;
                break;

            case "fee":
                pageName = NavigationPath.Fees;
                break;

            case "themes":
                pageName = $"//{Core.PageEnum.ThemeSelectionPage.ToString()}";
                break;

            case "attendance":
                pageName = $"//{Core.PageEnum.StudentAttendance.ToString()}";
                break;

            case "switch session":
                pageName = $"//{Core.PageEnum.SwitchSessionPage.ToString()}";
                break;

            case "app info":
                pageName = $"//{Core.PageEnum.AboutApp.ToString()}";
                break;

            case "sms history":
                pageName = $"//{Core.PageEnum.Messages.ToString()}";
                break;

            case "video gallery":
                pageName = $"//{Core.PageEnum.WebVideos.ToString()}";
                break;

            case "photo gallery":
                pageName = $"//{Core.PageEnum.WebGallery.ToString()}";
                break;

            case "sd":
                pageName = $"//{Core.PageEnum.ThemeSelectionPage.ToString()}";
                break;
        }
        return pageName;
    }
}
