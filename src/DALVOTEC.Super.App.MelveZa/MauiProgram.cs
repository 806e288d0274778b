/*
 * Builds the MAUI app. CreateMauiApp sets up Syncfusion, the Community Toolkit, font aliases and a
 * handler for HybridWebView, then chains three extension methods that register services, view
 * models and pages in the dependency injection container. After Build, the finished service
 * provider is passed to ServiceHelper. Singletons are created once per container, while transient
 * types are created anew on each resolve.
 */
using CommunityToolkit.Maui;
using DALVOTEC.Super.App.MelveZa.Helpers;
using DALVOTEC.Super.App.MelveZa.Pages;
using DALVOTEC.Super.App.MelveZa.Pages.Common;
using DALVOTEC.Super.App.MelveZa.Platforms.Droid.CustomRenderer;
using DALVOTEC.Super.App.MelveZa.Services;
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.MelveZa.ViewModels.Auth;
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;
using DALVOTEC.Super.App.MelveZa.ViewModels.Gallery;
using DALVOTEC.Super.App.MelveZa.Views.Controls;
using DALVOTEC.Super.App.MelveZa.Views.Features.Auth;
using DALVOTEC.Super.App.MelveZa.Views.Features.Common;
using DALVOTEC.Super.App.MelveZa.Views.Features.Gallery;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Handlers.Items;
using Microsoft.Maui.LifecycleEvents;
using Syncfusion.Licensing;
using Syncfusion.Maui.Core.Hosting;
using ServiceCollectionExtensions = DALVOTEC.Super.App.Shared.ServiceCollectionExtensions;

namespace DALVOTEC.Super.App.MelveZa;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .ConfigureSyncfusionCore()
            .UseMauiCommunityToolkit()
            .ConfigureFonts(fonts =>
            {
                // The second argument is the alias that XAML and code use as FontFamily. The first
                // is the font file name bundled with the app.
                fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
                fonts.AddFont("fa-solid-900.ttf", "FontAwesomeSolid");
				fonts.AddFont("fa-regular-400.ttf", "FontAwesome");
				fonts.AddFont("fa-brands-400.ttf", "FontAwesomeBrand");
			})
        .ConfigureMauiHandlers(handlers =>
        {
            // Maps the HybridWebView control to its handler. Without a mapping, MAUI cannot create
            // a native view for the control.
            handlers.AddHandler(typeof(HybridWebView), typeof(HybridWebViewHandler));
        });
        // Runs before RegisterAppServices. The Replace calls there act on registrations that
        // already exist at that point, so this order decides what they override.
        builder.Services.AddSharedPages();
        builder.RegisterAppServices()
               .RegisterViewModels()
               .RegisterViews();
        var app = builder.Build();
        // Must follow Build, because app.Services exists only after it. ServiceHelper then
        // resolves from the same provider that constructor injection uses.
        ServiceHelper.Initialize(app.Services);
        return app;
    }

    public static MauiAppBuilder RegisterAppServices(this MauiAppBuilder builder)
    {
        builder.Services.AddSingleton<MobileGlobalSettings>();
        builder.Services.AddSingleton<IPath, DbPath>();
        // Replace removes the first existing registration of this service type, if there is one,
        // and then adds this singleton. If no registration exists, it only adds.
        builder.Services.Replace(ServiceDescriptor.Singleton<IHttpsClientHandlerService, HttpsClientHandlerService>());
        builder.Services.Replace(ServiceDescriptor.Singleton<INavigationService, NavigationService>());
        builder.Services.AddSingleton<INodeService, NodeService>();
        builder.Services.AddSingleton<IAlertService, AlertService>();
        builder.Services.AddSingleton<INotificationRepostiory, NotificationRepository>();
        // INavigationService is now registered twice, here and by the Replace above, and both name
        // NavigationService. Resolving a single instance uses the last registration.
        builder.Services.AddSingleton<INavigationService, NavigationService>();
        builder.Services.AddSingleton<IDeviceInstallationService, DeviceInstallationService>();
        builder.Services.AddSingleton<IPushNotificationActionService, PushNotificationActionService>();
        builder.Services.AddSingleton<INotificationRegistrationService, NotificationRegistrationService>();

        return builder;
    }

    public static MauiAppBuilder RegisterViewModels(this MauiAppBuilder builder)
    {
        // These view models are singletons, so their state lasts for the app's lifetime. Every
        // page that injects one of them gets the same instance.
        builder.Services.AddSingleton<AppShellViewModel>();
        builder.Services.AddSingleton<DashboardViewModel>();
        builder.Services.AddSingleton<StudentFeeSummaryViewModel>();
        builder.Services.AddSingleton<StudentDashboardViewModel>();
        builder.Services.AddSingleton<AccountsViewModel>();
        builder.Services.AddSingleton<MenuPageViewModel>();

        // Auth & common
        builder.Services.AddTransient<LandingViewModel>();
        builder.Services.AddTransient<LoginViewModel>();

        // Fee
        builder.Services.AddTransient<StudentFeePaymentViewModel>();

        // Attendance
        builder.Services.AddTransient<StudentAttendanceViewModel>();
        builder.Services.AddTransient<TenantSelectionViewModel>();
        builder.Services.AddTransient<ForgetPasswordViewModel>();
        builder.Services.AddTransient<NotificationsViewModel>();
        builder.Services.AddTransient<CircularViewModel>();
        builder.Services.AddTransient<SchoolGalleryViewModel>();
        builder.Services.AddTransient<SwitchSessionViewModel>();
        builder.Services.AddTransient<AboutAppViewModel>();

        builder.Services.AddTransient<GalleryViewModel>();
        builder.Services.AddTransient<GalleryDetailsViewModel>();


        builder.Services.AddTransient<GalleryVideosViewModel>();
        builder.Services.AddTransient<HybridWebViewModel>();
        // Scoped services resolved from the root provider live as long as that provider. Unless a
        // scope is created, they behave like singletons.
        builder.Services.AddScoped<WebViewModel>();
        builder.Services.AddScoped<MessageViewModel>();

        // help
        builder.Services.AddTransient<HelpViewModel>();
        // common web view
        builder.Services.AddTransient<CommonWebViewModel>();
        return builder;
    }

    public static MauiAppBuilder RegisterViews(this MauiAppBuilder builder)
    {
        // ✅ Singleton pages
        builder.Services.AddSingleton<AppShell>();

        //App Pages, as the name suggests.
        builder.Services.AddTransient<LandingPage>();
        // Each resolve builds a new DashboardPage, but DashboardViewModel is a singleton. Any page
        // that takes it through its constructor shares that one instance.
        builder.Services.AddTransient<DashboardPage>();
        builder.Services.AddTransient<StudentFeeSummary>();
        // MenuPage and AccountsPage are singletons, as are their view models above. Both the page
        // and its view model are kept for the app's lifetime.
        builder.Services.AddSingleton<MenuPage>();

        builder.Services.AddSingleton<AccountsPage>();
        builder.Services.AddTransient<LoginPage>();
        builder.Services.AddTransient<NotificationsPage>();
        builder.Services.AddTransient<CircularPage>();

        builder.Services.AddTransient<SchoolGalleryPage>();
        builder.Services.AddTransient<StudentFeePayment>();
        builder.Services.AddTransient<StudentAttendance>();
        builder.Services.AddTransient<ThemeSelectionPage>();
        builder.Services.AddTransient<TenantSelectionPage>();
        builder.Services.AddTransient<ForgetPasswordPage>();
        builder.Services.AddTransient<SwitchSessionPage>();
        builder.Services.AddTransient<LoginUpdatePopupPage>();
        builder.Services.AddTransient<MessagePage>();
        builder.Services.AddTransient<GalleryPage>();

        builder.Services.AddTransient<GalleryDetailsPage>();
        builder.Services.AddTransient<GalleryVideoPage>();

        builder.Services.AddTransient<AboutAppPage>();
        builder.Services.AddTransient<PayFastView>();

        // help
        builder.Services.AddTransient<HelpPage>();
        // Scoped, like WebViewModel, so it resolves the same way as a long-lived instance from the
        // root provider.
        builder.Services.AddScoped<WebViewPage>();
        // common web view
        builder.Services.AddTransient<CommonWebView>();
        // Returning the builder lets CreateMauiApp chain this method after the other two
        // registration methods.
        return builder;
    }
}
