using DALVOTEC.Super.App.MelveZa.Helpers;
using DALVOTEC.Super.App.MelveZa.Pages;
using DALVOTEC.Super.App.MelveZa.Pages.Common;
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.MelveZa.Views.Features.Auth;
using DALVOTEC.Super.App.MelveZa.Views.Features.Common;
using DALVOTEC.Super.App.MelveZa.Views.Features.Gallery;
using DALVOTEC.Super.App.MelveZa.Views.Features.Mobile.Admin;
using DALVOTEC.Super.App.MelveZa.Views.Features.Mobile.Student;
using DALVOTEC.Super.App.MelveZa.Views.Features.Students;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.Core;

namespace DALVOTEC.Super.App.MelveZa;

/// <summary>
/// The app's shell: the start page, school selection, and once a user is signed in (its view
/// model holds the user's menus) the tabs. Every other page is a route pushed over them; pages
/// are built by the app's services.
/// </summary>
public partial class AppShell : Shell
{
    /// <summary>
    /// Route of each page; the names are the PageEnum names the view models navigate by.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, Type> Pages = new Dictionary<string, Type>
    {
        { "LandingPage", typeof(LandingPage) },
        { nameof(PageEnum.TenantSelectionPage), typeof(TenantSelectionPage) },
        { nameof(PageEnum.DashboardPage), typeof(DashboardPage) },
        { nameof(PageEnum.StudentDashboardPage), typeof(StudentDashboardPage) },
        { nameof(PageEnum.ProfilePage), typeof(ProfilePage) },
        { nameof(PageEnum.MenuPage), typeof(MenuPage) },
        { nameof(PageEnum.AccountsPage), typeof(AccountsPage) },
        { nameof(PageEnum.LoginPage), typeof(LoginPage) },
        { nameof(PageEnum.ForgetPassword), typeof(ForgetPasswordPage) },
        { "ChangePassword", typeof(ChangePassword) },
        { nameof(PageEnum.StudentFeeSummary), typeof(StudentFeeSummary) },
        { nameof(PageEnum.PayFastView), typeof(PayFastView) },
        { nameof(PageEnum.FeePaymentWebPage), typeof(FeePaymentWebPage) },
        { "StudentFeePayment", typeof(StudentFeePayment) },
        { "StudentFeeTransactionsHistory", typeof(StudentFeeTransactionsHistory) },
        { nameof(PageEnum.StudentAttendance), typeof(StudentAttendance) },
        { nameof(PageEnum.ThemeSelectionPage), typeof(ThemeSelectionPage) },
        { nameof(PageEnum.SwitchSessionPage), typeof(SwitchSessionPage) },
        { nameof(PageEnum.AboutApp), typeof(AboutAppPage) },
        { nameof(PageEnum.Messages), typeof(MessagePage) },
        { nameof(PageEnum.Notifications), typeof(NotificationsPage) },
        { nameof(PageEnum.CircularPage), typeof(CircularPage) },
        { nameof(PageEnum.WebGallery), typeof(GalleryPage) },
        { nameof(PageEnum.WebGalleryDetails), typeof(GalleryDetailsPage) },
        { nameof(PageEnum.WebVideos), typeof(GalleryVideoPage) },
        { nameof(PageEnum.WebViewPage), typeof(WebViewPage) },
        { nameof(PageEnum.CommonWebView), typeof(CommonWebView) },
        { nameof(PageEnum.HelpPage), typeof(HelpPage) },
        { "SchoolGalleryPage", typeof(SchoolGalleryPage) },
        { "TenantWebsiteSelection", typeof(TenantWebsiteSelection) },
        { "StudentStrength", typeof(StudentStrength) },
        { "StudentProfileView", typeof(StudentProfileView) },
    };

    private static bool _routesRegistered;

    public AppShell(MobileGlobalSettings globalSettings, INavigationService navigationService)
    {
        InitializeComponent();

        var shellRoutes = new HashSet<string>();
        foreach (var content in Items.SelectMany(i => i.Items).SelectMany(s => s.Items))
        {
            var type = Pages[content.Route];
            content.ContentTemplate = new DataTemplate(() => ServiceHelper.GetOrCreate(type));
            shellRoutes.Add(content.Route);
        }

        if (!_routesRegistered)
        {
            foreach (var page in Pages.Where(p => !shellRoutes.Contains(p.Key)))
            {
                Routing.RegisterRoute(page.Key, new PageFactory(page.Value));
            }

            _routesRegistered = true;
        }

        if (globalSettings != null)
        {
            BindingContext = new AppShellViewModel(globalSettings, navigationService);
        }
    }

    /// <summary>
    /// A view model with the signed-in user's menus opens the tabs.
    /// </summary>
    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        if (BindingContext is AppShellViewModel viewModel && viewModel.MenuLists.Count > 0)
        {
            viewModel.IsHomeTab = true;
            viewModel.IsProfileTab = true;
            viewModel.IsMoreTab = true;
            var main = Items.First(i => i.Route == "Main");
            main.CurrentItem = main.Items.First(s => s.Items[0].IsVisible);
            CurrentItem = main;
        }
    }

    /// <summary>
    /// Builds the page of a route from the app's services.
    /// </summary>
    private class PageFactory : RouteFactory
    {
        private readonly Type _type;

        public PageFactory(Type type) => _type = type;

        /// <summary>
        /// A view of its own (not a page) is shown on a page of its own.
        /// </summary>
        public override Element GetOrCreate()
        {
            var element = (Element)ServiceHelper.GetOrCreate(_type);
            return element is View view ? new ContentPage { Content = view } : element;
        }

        public override Element GetOrCreate(IServiceProvider services) => GetOrCreate();
    }
}
