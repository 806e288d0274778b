/*
 * Stands in for a phone's platform layer so a MAUI app can run headless inside a plain .NET
 * process. The constructor installs the dispatcher, the Essentials implementations (found by
 * reflection) and the named font sizes, and it must run before Start. Start takes the built
 * MauiApp, hands it the push token, creates the window with a handler that draws nothing,
 * subscribes the window's alert manager and raises Created and Activated. After that, ShowingPage
 * reports the visible page and raises Appearing and Disappearing as it changes. Dispatched work
 * runs synchronously under MainThreadContext, which collects escaping exceptions in
 * UnhandledExceptions.
 */
using System.Reflection;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls.Internals;

namespace MelveZa.Host;

/// <summary>
/// The phone platform's part, on plain net10.0 where MAUI has none: a main thread (dispatcher),
/// the device services the app reads (app and device details, its folders, the share sheet),
/// the app's window with its start, its dialogs, and the page that is showing, which it makes
/// appear as a phone shows a page.
/// </summary>
public class PhonePlatform
{
    /// <summary>
    /// When PlatformServices is asked for a keyed service with this key, it returns ShowAlert
    /// instead of asking the app's provider.
    /// </summary>
    private const string DisplayAlertKey = "Microsoft.Maui.Controls.DisplayAlert";
    /// <summary>
    /// The page that last got Appearing from ShowingPage; it is null until the first call, so the
    /// first page shown gets Appearing and nothing gets Disappearing.
    /// </summary>
    private Page _shown;
    /// <summary>
    /// Set in Start and given to every HeadlessHandler, so ShowingPage needs Start to have run
    /// first.
    /// </summary>
    private IMauiContext _context;

    /// <summary>
    /// Application, Window and Services are null until Start assigns them.
    /// </summary>
    public Application Application { get; private set; }
    public Window Window { get; private set; }
    public IServiceProvider Services { get; private set; }

    /// <summary>
    /// What the app handed to the share sheet.
    /// </summary>
    public List<ShareRequestBase> Shared { get; } = new();

    /// <summary>
    /// The token the platform's push service gave this installation.
    /// </summary>
    public string PushToken { get; } = "fcm:" + Guid.NewGuid().ToString("N");

    /// <summary>
    /// The dialogs the app showed, as "title: message".
    /// </summary>
    public List<string> Alerts { get; } = new();

    /// <summary>
    /// The user's answer to a dialog with two buttons: true taps its accept button. By default the
    /// user accepts.
    /// </summary>
    public Func<AlertArguments, bool> AnswerAlert { get; set; } = _ => true;

    /// <summary>
    /// Exceptions that reached the main thread unhandled; a phone would report them.
    /// </summary>
    public List<Exception> UnhandledExceptions { get; } = new();

    /// <summary>
    /// With the defaults, dataFolder becomes LocalApplicationData/in.melveza.portal, and
    /// PhoneFileSystem creates "files" and "cache" under it.
    /// </summary>
    public PhonePlatform(string packageName = "in.melveza.portal", string dataFolder = null)
    {
        // A new phone runs a new process: no app is running yet.
        Application.Current = null;
        dataFolder ??= Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), packageName);
        // The dispatcher is installed before anything else, so MAUI objects created later find
        // this main thread.
        DispatcherProvider.SetCurrent(new MainThreadDispatcherProvider(this));
        // Each Essentials static type gets this platform's implementation, so the app's reads of
        // app info, device info, folders and sharing land here.
        SetCurrent(typeof(AppInfo), new PhoneAppInfo(packageName));
        SetCurrent(typeof(DeviceInfo), new PhoneDeviceInfo());
        SetCurrent(typeof(FileSystem), new PhoneFileSystem(dataFolder));
        SetCurrent(typeof(Share), new PhoneShare(Shared));
#pragma warning disable CS0612
        // The obsolete-API warnings are silenced only around this registration of the named font
        // sizes.
        DependencyService.RegisterSingleton<Microsoft.Maui.Controls.Internals.IFontNamedSizeService>(new PhoneFontSizes());
#pragma warning restore CS0612
    }

    /// <summary>
    /// Prefers a non-public static SetCurrent method on the Essentials type. Without one, it stores
    /// the implementation in the first non-public static field whose type it fits. First throws if
    /// no such field exists.
    /// </summary>
    private static void SetCurrent(Type essential, object implementation)
    {
        var setCurrent = essential.GetMethod("SetCurrent", BindingFlags.NonPublic | BindingFlags.Static);
        if (setCurrent != null)
        {
            // The array is the argument list, so SetCurrent receives the implementation as its
            // single parameter.
            setCurrent.Invoke(null, new[] { implementation });
        }
        else
        {
            essential.GetFields(BindingFlags.NonPublic | BindingFlags.Static)
                .First(f => f.FieldType.IsInstanceOfType(implementation))
                .SetValue(null, implementation);
        }
    }

    /// <summary>
    /// Creates the app's window as a platform does and lets the app start.
    /// </summary>
    public Page Start(MauiApp mauiApp)
    {
        Services = mauiApp.Services;
        // The token goes in before the window exists, so the app's start code already sees it.
        // GetRequiredService throws if no installation service is registered.
        Services.GetRequiredService<DALVOTEC.Super.App.Shared.ServiceInterface.IDeviceInstallationService>().Token = PushToken;
        // The context's services are wrapped so the keyed DisplayAlert lookup reaches this
        // platform while every other lookup reaches the app.
        _context = new MauiContext(new PlatformServices(this, Services));
        var application = Services.GetRequiredService<IApplication>();
        Application = (Application)application;
        Window = (Window)application.CreateWindow(new ActivationState(_context));
        // Giving the window a handler is what makes it count as shown on this platform.
        Window.Handler = new HeadlessHandler(_context);
        // Reads the window's non-public AlertManager by reflection and calls its parameterless
        // Subscribe before the window's Created and Activated are raised.
        var alertManager = typeof(Window).GetProperty("AlertManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Window);
        alertManager.GetType().GetMethod("Subscribe").Invoke(alertManager, null);
        ((IWindow)Window).Created();
        ((IWindow)Window).Activated();
        // Returns the page showing after activation, which also gets its Appearing here.
        return ShowingPage();
    }

    /// <summary>
    /// The page the user sees: the top modal page, else the shell's current page (made when first
    /// shown). A page newly shown gets its Appearing, the one it covers its Disappearing.
    /// </summary>
    public Page ShowingPage()
    {
        var page = Window.Page;
        // The root page is given a handler once; later calls keep the one it has.
        page.Handler ??= new HeadlessHandler(_context);
        if (page.Navigation.ModalStack.Count > 0)
        {
            // ^1 is the modal page pushed last, which covers all the others.
            page = page.Navigation.ModalStack[^1];
        }
        else if (page is Shell shell)
        {
            // Before the shell's current content has been built, CurrentPage is null. The content
            // is then built from the shell's current item, its current section and that section's
            // current content.
            page = shell.CurrentPage ?? ((IShellContentController)shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();
        }

        // Pages are compared by reference, so calling again with the same page showing raises no
        // events.
        if (page != _shown)
        {
            (_shown as IPageController)?.SendDisappearing();
            _shown = page;
            (page as IPageController)?.SendAppearing();
        }

        return page;
    }

    /// <summary>
    /// Records and prints every dialog. A dialog without an accept button always answers false
    /// without asking AnswerAlert. For example, "Error: failed" with only OK gives false, while a
    /// Yes/No dialog gives true under the default AnswerAlert.
    /// </summary>
    private Task<bool> ShowAlert(Page page, AlertArguments alert)
    {
        // Dialogs can arrive from thread-pool threads through delayed dispatches and timers, hence
        // the lock.
        lock (Alerts)
        {
            Alerts.Add($"{alert.Title}: {alert.Message}");
        }

        Console.WriteLine($"Dialog: {alert.Title}: {alert.Message}");
        return Task.FromResult(alert.Accept != null && AnswerAlert(alert));
    }

    /// <summary>
    /// The app's services, with the platform's dialogs.
    /// </summary>
    private class PlatformServices : IServiceProvider, IKeyedServiceProvider
    {
        private readonly PhonePlatform _platform;
        private readonly IServiceProvider _services;

        public PlatformServices(PhonePlatform platform, IServiceProvider services)
        {
            _platform = platform;
            _services = services;
        }

        public object GetService(Type serviceType) => _services.GetService(serviceType);

        public object GetKeyedService(Type serviceType, object serviceKey) =>
            DisplayAlertKey.Equals(serviceKey) ? new Func<Page, AlertArguments, Task<bool>>(_platform.ShowAlert) : ((IKeyedServiceProvider)_services).GetKeyedService(serviceType, serviceKey);

        /// <summary>
        /// A null result from GetKeyedService becomes an InvalidOperationException that names the
        /// type and the key.
        /// </summary>
        public object GetRequiredKeyedService(Type serviceType, object serviceKey) =>
            GetKeyedService(serviceType, serviceKey) ?? throw new InvalidOperationException($"No service {serviceType} for {serviceKey}");
    }

    /// <summary>
    /// What makes a window or page shown on this platform: it draws nothing.
    /// </summary>
    private class HeadlessHandler : IViewHandler
    {
        public HeadlessHandler(IMauiContext context) => MauiContext = context;

        public IMauiContext MauiContext { get; private set; }
        public IElement VirtualView { get; private set; }
        IView IViewHandler.VirtualView => VirtualView as IView;
        public object PlatformView => null;
        public object ContainerView => null;
        public bool HasContainer { get; set; }

        public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
        public void SetVirtualView(IElement view) => VirtualView = view;
        public void UpdateValue(string property)
        {
        }

        public void Invoke(string command, object args = null)
        {
        }

        public void DisconnectHandler()
        {
        }

        public Size GetDesiredSize(double widthConstraint, double heightConstraint) => Size.Zero;

        public void PlatformArrange(Rect frame)
        {
        }
    }

    /// <summary>
    /// The main thread: work dispatched to it runs at once; an exception that escapes it is kept
    /// in UnhandledExceptions instead of ending the process.
    /// </summary>
    private class MainThreadDispatcherProvider : IDispatcherProvider, IDispatcher
    {
        private readonly MainThreadContext _context;

        public MainThreadDispatcherProvider(PhonePlatform platform) => _context = new MainThreadContext(platform);

        public IDispatcher GetForCurrentThread() => this;

        public bool IsDispatchRequired => true;

        public bool Dispatch(Action action)
        {
            // Runs under MainThreadContext, so an exception from the action lands in
            // UnhandledExceptions and Dispatch still returns true.
            _context.Send(_ => action(), null);
            return true;
        }

        public bool DispatchDelayed(TimeSpan delay, Action action)
        {
            // Returns true at once; the action runs later on the thread that completes the delay.
            Task.Delay(delay).ContinueWith(_ => Dispatch(action));
            return true;
        }

        public IDispatcherTimer CreateTimer() => new Timer(this);

        private class Timer : IDispatcherTimer
        {
            private readonly IDispatcher _dispatcher;
            private System.Threading.Timer _timer;

            public Timer(IDispatcher dispatcher) => _dispatcher = dispatcher;

            public TimeSpan Interval { get; set; }
            public bool IsRepeating { get; set; } = true;
            public bool IsRunning => _timer != null;
            public event EventHandler Tick;

            /// <summary>
            /// The first tick comes after one Interval. A repeating timer then ticks every
            /// Interval; a non-repeating one ticks once and stops itself after its Tick. Ticks are
            /// dispatched from the timer's thread-pool thread.
            /// </summary>
            public void Start() => _timer = new System.Threading.Timer(_ => _dispatcher.Dispatch(() =>
            {
                Tick?.Invoke(this, EventArgs.Empty);
                if (!IsRepeating)
                {
                    Stop();
                }
            }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);

            /// <summary>
            /// Disposing and clearing the timer makes IsRunning false; calling Stop again does
            /// nothing.
            /// </summary>
            public void Stop()
            {
                _timer?.Dispose();
                _timer = null;
            }
        }
    }

    /// <summary>
    /// Post is as synchronous as Send, so an awaited continuation that captured this context runs
    /// inline on whichever thread completes the awaited task.
    /// </summary>
    private class MainThreadContext : SynchronizationContext
    {
        private readonly PhonePlatform _platform;

        public MainThreadContext(PhonePlatform platform) => _platform = platform;

        public override void Post(SendOrPostCallback callback, object state) => Send(callback, state);

        public override void Send(SendOrPostCallback callback, object state)
        {
            var previous = Current;
            // Installing this context for the duration of the callback lets awaits inside it
            // capture the main thread.
            SetSynchronizationContext(this);
            try
            {
                callback(state);
            }
            catch (Exception ex)
            {
                lock (_platform.UnhandledExceptions)
                {
                    _platform.UnhandledExceptions.Add(ex);
                }
            }
            finally
            {
                // The previous context comes back even when the callback threw.
                SetSynchronizationContext(previous);
            }
        }
    }

#pragma warning disable CS0612, CS0618
    /// <summary>
    /// Android's text sizes of the named font sizes.
    /// </summary>
    private class PhoneFontSizes : Microsoft.Maui.Controls.Internals.IFontNamedSizeService
    {
        /// <summary>
        /// The element type and useOldSizes are ignored, and NamedSize.Default falls to 14.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small => 14,
            NamedSize.Medium => 17,
            NamedSize.Large => 22,
            NamedSize.Body => 16,
            NamedSize.Title => 24,
            NamedSize.Subtitle => 16,
            NamedSize.Caption => 12,
            _ => 14
        };
    }
#pragma warning restore CS0612, CS0618

    private class PhoneAppInfo : IAppInfo
    {
        public PhoneAppInfo(string packageName) => PackageName = packageName;

        public string PackageName { get; }
        public string Name => "MelveZa";
        public string VersionString => Version.ToString();
        public Version Version => typeof(PhonePlatform).Assembly.GetName().Version;
        public string BuildString => Version.Build.ToString();
        public AppTheme RequestedTheme => AppTheme.Light;
        public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
        public void ShowSettingsUI()
        {
        }
    }

    /// <summary>
    /// Reports a virtual Android phone with the host machine's name and OS version.
    /// </summary>
    private class PhoneDeviceInfo : IDeviceInfo
    {
        public string Model => "MelveZa Host";
        public string Manufacturer => ".NET";
        public string Name => Environment.MachineName;
        public string VersionString => Environment.OSVersion.Version.ToString();
        public Version Version => Environment.OSVersion.Version;
        public DevicePlatform Platform => DevicePlatform.Android;
        public DeviceIdiom Idiom => DeviceIdiom.Phone;
        public DeviceType DeviceType => DeviceType.Virtual;
    }

    /// <summary>
    /// CreateDirectory returns a folder that already exists, so a reused data folder keeps its
    /// files between runs.
    /// </summary>
    private class PhoneFileSystem : IFileSystem
    {
        public PhoneFileSystem(string folder)
        {
            AppDataDirectory = Directory.CreateDirectory(Path.Combine(folder, "files")).FullName;
            CacheDirectory = Directory.CreateDirectory(Path.Combine(folder, "cache")).FullName;
        }

        public string CacheDirectory { get; }
        public string AppDataDirectory { get; }

        /// <summary>
        /// Package files are read from the host's base directory; File.OpenRead throws when the
        /// file is missing.
        /// </summary>
        public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));

        public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
    }

    /// <summary>
    /// _shared is the platform's own Shared list, so every request the app makes is visible there.
    /// Each request completes at once.
    /// </summary>
    private class PhoneShare : IShare
    {
        private readonly List<ShareRequestBase> _shared;

        public PhoneShare(List<ShareRequestBase> shared) => _shared = shared;

        private Task Keep(ShareRequestBase request)
        {
            _shared.Add(request);
            Console.WriteLine($"Share sheet: {request.Title}");
            return Task.CompletedTask;
        }

        public Task RequestAsync(ShareTextRequest request) => Keep(request);
        public Task RequestAsync(ShareFileRequest request) => Keep(request);
        public Task RequestAsync(ShareMultipleFilesRequest request) => Keep(request);
    }
}
