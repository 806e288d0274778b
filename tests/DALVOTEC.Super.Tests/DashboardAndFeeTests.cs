/*
 * Covers the staff and student dashboards, the menu page and the fee payment flow against the
 * in-process campus server. Each test signs a user in through AppHost.SignedIn, then drives view
 * models and commands directly, polling with WaitUntil because data loads asynchronously. Banner
 * taps are checked by rebuilding the expected web address, whose id is the AES encryption of a
 * colon-joined string beginning with the user id. The fee tests tick groups through a helper that
 * sets IsChecked and then runs the view model's command, and they inspect the server's Store to
 * see which transactions the payment step created.
 */
using System;
using System.Linq;
using System.Net.Http;
using DALVOTEC.Super.App.MelveZa.Pages;
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;
using DALVOTEC.Super.App.MelveZa.Views.Features.Common;
using DALVOTEC.Super.App.MelveZa.Views.Features.Gallery;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.Security;
using MelveZa.Host;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    [Collection("Campus")]
    public class DashboardAndFeeTests : IClassFixture<CampusServerFixture>
    {
        private readonly CampusServerFixture _server;

        public DashboardAndFeeTests(CampusServerFixture server) => _server = server;

        /// <summary>
        /// Navigates through the app's navigation service and blocks until the navigation task
        /// completes.
        /// </summary>
        private static void Open(PhonePlatform phone, string route) =>
            phone.Services.GetRequiredService<INavigationService>().NavigateToAsync(route).Wait();

        [Fact]
        public void The_staff_dashboard_shows_the_profile_photo_and_turning_banners()
        {
            var phone = AppHost.SignedIn("thabo.m", "Teach@123", 3);
            var page = (DashboardPage)phone.ShowingPage();
            var dashboard = (DashboardViewModel)page.BindingContext;

            // Profile name, description and institute come from the teacher's sign-in; the
            // background address is built on the server's URL.
            Assert.Equal("Thabo Mokoena", dashboard.ProfileName);
            Assert.Equal("Science-Senior Teacher-EMP-7001", dashboard.ProfileDescription);
            Assert.Equal("MelveZa Demo School", dashboard.InstituteName);
            Assert.Equal(_server.Url + "uploads/background.png", dashboard.AppBackgroundUrl);
            // The photo and banners load after the page shows, so both are polled; the carousel
            // must then move to position 1 by itself.
            AppHost.WaitUntil(() => (dashboard.ProfileImageSource as UriImageSource)?.Uri.ToString() == _server.Url + "uploads/teacher.png", "the photo from profile/getimage");
            AppHost.WaitUntil(() => dashboard.BannerList.Count == 2, "the portal's banners");
            var carousel = page.FindByName<CarouselView>("carouselView");
            AppHost.WaitUntil(() => carousel.Position == 1, "the banners to turn");

            // Builds one banner view from the carousel's item template, binds it to the https
            // banner and attaches it to the carousel, then runs its Grid's single tap command with
            // its parameter, as a tap would.
            var banner = (View)carousel.ItemTemplate.CreateContent();
            banner.BindingContext = dashboard.BannerList.Single(b => b.tagname.StartsWith("https"));
            carousel.AddLogicalChild(banner);
            var tap = (TapGestureRecognizer)banner.Find<Grid>().GestureRecognizers.Single();
            tap.Command.Execute(tap.CommandParameter);
            var web = (WebViewModel)phone.WaitFor<WebViewPage>().BindingContext;
            // The expected address adds an id query value: the AES encryption of a string joining
            // user id 12, another id and the session id twice with colons.
            Assert.Equal("https://school.example/news?id=" + MDEncrypt.AesEncrypt("12:101:20262027:20262027", "ENCRYPTION_KEY_PLACEHOLDER"), web.UrlSource.Url);
        }

        [Fact]
        public void The_student_dashboard_shows_the_profile_and_a_banner_goes_where_its_tag_says()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            var dashboard = (StudentDashboardViewModel)phone.ShowingPage().BindingContext;
            AppHost.WaitUntil(() => dashboard.BannerList.Count == 2, "the banners");
            // The student's profile line shows class and section with four spaces between them,
            // and the session label comes from the current session 20262027.
            Assert.Equal("Class- Grade 8    Section- B", dashboard.ProfileDescription);
            Assert.Equal("Session 2026-2027", dashboard.SessionId);

            // CarouselClickCommand follows the banner's tag: an https tag opens the web page
            // titled School News with an id built for user 11.
            dashboard.CarouselClickCommand.Execute(dashboard.BannerList.Single(b => b.tagname.StartsWith("https")));
            var web = (WebViewModel)phone.WaitFor<WebViewPage>().BindingContext;
            Assert.Equal("https://school.example/news?id=" + MDEncrypt.AesEncrypt("11:101:20262027:20262027", "ENCRYPTION_KEY_PLACEHOLDER"), web.UrlSource.Url);
            Assert.Equal("School News", web.Title);

            phone.Services.GetRequiredService<INavigationService>().PopAsync().Wait();
            // After popping back, the banner tagged Fees opens the fee summary instead of a web
            // page.
            dashboard.CarouselClickCommand.Execute(dashboard.BannerList.Single(b => b.tagname == "Fees"));
            phone.WaitFor<StudentFeeSummary>();
        }

        [Fact]
        public void The_more_menu_groups_the_users_menus_and_each_tile_opens_its_page()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            ((Shell)phone.Window.Page).GoToAsync("//MenuPage").Wait();
            var menu = (MenuPageViewModel)phone.WaitFor<MenuPage>().BindingContext;
            // The student's menus fall into these groups in this order, and Others gathers
            // Attendance, SMS History and Themes.
            Assert.Equal(new[] { "Fee", "Student", "Gallery", "Others", "Settings" }, menu.MenuGroupLists.Select(g => g.MenuGroupName));
            Assert.Equal(new[] { "Attendance", "SMS History", "Themes" }, menu.MenuGroupLists.Single(g => g.MenuGroupName == "Others").Select(m => m.menuName));

            // Each tile name paired with the page type that selecting it must show.
            var pages = new (string Tile, Type Page)[]
            {
                ("Fees", typeof(StudentFeeSummary)), ("Attendance", typeof(StudentAttendance)), ("SMS History", typeof(MessagePage)),
                ("Photo Gallery", typeof(GalleryPage)), ("Video Gallery", typeof(GalleryVideoPage)), ("Themes", typeof(ThemeSelectionPage)),
                ("Switch Session", typeof(SwitchSessionPage)), ("App Info", typeof(AboutAppPage)), ("Student Portal", typeof(WebViewPage))
            };
            foreach (var (tile, pageType) in pages)
            {
                // Setting SelectedMenuItem opens the page; after each one the test pops back and
                // waits for the menu page, so every tile starts from the same place.
                // IsInstanceOfType also accepts a subclass of the expected page type.
                menu.SelectedMenuItem = menu.MenuGroupLists.SelectMany(g => g).Single(m => m.menuName == tile);
                AppHost.WaitUntil(() => pageType.IsInstanceOfType(phone.ShowingPage()), tile + " to open " + pageType.Name);
                phone.Services.GetRequiredService<INavigationService>().PopAsync().Wait();
                phone.WaitFor<MenuPage>();
            }
        }

        private static StudentFeeSummaryViewModel FeeSummary(PhonePlatform phone)
        {
            // Opens the fee summary as a root route and waits until all three fee groups have
            // loaded.
            Open(phone, "//StudentFeeSummary");
            var fees = (StudentFeeSummaryViewModel)phone.WaitFor<StudentFeeSummary>().BindingContext;
            AppHost.WaitUntil(() => fees.FeeGroupList.Count == 3, "the fee groups");
            return fees;
        }

        private static void Tick(StudentFeeSummaryViewModel fees, int group, bool ticked)
        {
            // IsChecked is set before CheckedChangedCommand runs with the group, so the command
            // sees the new state.
            var feeGroup = fees.FeeGroupList.Single(g => g.SemesterQGroupId == group);
            feeGroup.IsChecked = ticked;
            fees.CheckedChangedCommand.Execute(feeGroup);
        }

        [Fact]
        public void The_fee_summary_locks_settled_groups_and_ticks_in_order()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            var fees = FeeSummary(phone);
            // On load group 1 is ticked and disabled, groups 2 and 3 are unticked and enabled, and
            // group 1's details are two D lines and one C line.
            Assert.Equal(new[] { (true, false), (false, true), (false, true) }, fees.FeeGroupList.Select(g => (g.IsChecked, g.IsEnabled)));
            Assert.True(fees.PayFeeVisible);
            Assert.Equal(new[] { "D", "D", "C" }, fees.FeeGroupList[0].Select(d => d.cdflag));

            // Ticking group 3 also ticks group 2 before it, and the payable total becomes 27500.
            Tick(fees, 3, true);
            Assert.Equal(new[] { true, true, true }, fees.FeeGroupList.Select(g => g.IsChecked));
            Assert.Equal("Pay Fee -27500/-", fees.PayFeeText);

            // Unticking group 2 also unticks group 3 after it, leaving only group 1 and a total of
            // 0.
            Tick(fees, 2, false);
            Assert.Equal(new[] { true, false, false }, fees.FeeGroupList.Select(g => g.IsChecked));
            Assert.Equal("Pay Fee -0/-", fees.PayFeeText);

            // Paying with nothing payable ticked shows the partial-payment warning.
            fees.PayFeeCommand.Execute(null);
            AppHost.WaitUntil(() => phone.Alerts.Contains("Warning: Partial fee payment is disabled. Please contact to your institute office."), "the nothing-selected message");

            // A tick does not survive reopening the page: after the reload only group 1 stays
            // ticked and the button reads plain Pay Fee, disabled.
            Tick(fees, 3, true);
            Open(phone, "//MenuPage");
            fees = FeeSummary(phone);
            AppHost.WaitUntil(() => fees.FeeGroupList.Count(g => g.IsChecked) == 1, "the groups unticked by the reload");
            Assert.Equal(("Pay Fee", false), (fees.PayFeeText, fees.PayFeeEnabled));
        }

        [Fact]
        public void Paying_opens_the_portals_payment_page_with_a_new_unpaid_transaction_and_cancel_asks_first()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            // Clearing MerchantKey on the gateway settings shared through the view model shows
            // that opening the fee summary fetches them from the server again.
            var settings = ((BaseViewModel)phone.ShowingPage().BindingContext)._aggrepayUSettings;
            settings.MerchantKey = null;
            var fees = FeeSummary(phone);
            AppHost.WaitUntil(() => settings.MerchantKey == "DEMO-MERCHANT-101", "the gateway settings from fee/pgconfig");
            Assert.Equal(("demo-salt-101", "https://pay.school.example/"), (settings.Salt, settings.ProcessUrl));
            // Group 2 alone makes the payment 12500.
            Tick(fees, 2, true);
            fees.PayFeeCommand.Execute(null);

            var payment = (HybridWebViewModel)phone.WaitFor<PayFastView>().BindingContext;
            AppHost.WaitUntil(() => payment.Source is UrlWebViewSource, "the payment page's address");
            var address = ((UrlWebViewSource)payment.Source).Url;
            // The payment page's address points at the server's ProcessRequest; matching
            // "transactionid=" plus id plus "&" finds the one transaction the payment created,
            // whose page still reads Unpaid.
            Assert.StartsWith(_server.Url + "Pay/ProcessRequest?transactionid=", address);
            var transaction = _server.Store.Transactions.Values.Single(t => address.Contains("transactionid=" + t.Id + "&"));
            Assert.Equal(12500, transaction.Amount);
            var html = new HttpClient().GetStringAsync(address).Result;
            Assert.Contains($"Transaction {transaction.Id}: 12500.00", html);
            Assert.Contains("Unpaid", html);
            Assert.DoesNotContain(phone.Alerts, a => a.StartsWith("Warning: Transaction error"));

            // AnswerAlert gives the answer to the cancel question: declining keeps the payment
            // page, accepting returns to the fee summary, so the question is asked twice.
            phone.AnswerAlert = _ => false;
            payment.BackCommand.Execute(null);
            Assert.IsType<PayFastView>(phone.ShowingPage());
            phone.AnswerAlert = _ => true;
            payment.BackCommand.Execute(null);
            phone.WaitFor<StudentFeeSummary>();
            Assert.Equal(2, phone.Alerts.Count(a => a == "Warning: Do you want to cancel this transaction"));
        }

        [Fact]
        public void A_transaction_the_portal_does_not_create_opens_no_payment_page()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            var fees = FeeSummary(phone);
            Tick(fees, 3, true);
            var transactions = _server.Store.Transactions.Count;
            // With tokens expired the transaction request fails: the payment page still opens but
            // shows an error, gets no source, and the server's transaction count stays the same.
            _server.Store.ExpireTokens();
            fees.PayFeeCommand.Execute(null);

            var payment = (HybridWebViewModel)phone.WaitFor<PayFastView>().BindingContext;
            AppHost.WaitUntil(() => phone.Alerts.Any(a => a.StartsWith("Error:")), "the failed transaction's message");
            Assert.Null(payment.Source);
            Assert.Equal(transactions, _server.Store.Transactions.Count);
        }
    }
}
