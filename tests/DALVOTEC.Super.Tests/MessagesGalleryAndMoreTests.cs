/*
 * Runs the signed-in app against the CampusServerFixture server and checks messages, gallery,
 * videos, About, web views, device registration, push actions, themes and placeholder routes. Each
 * test signs in through AppHost, moves between pages with INavigationService, and then polls the
 * page's view model until the server data appears. Tests in the "Campus" collection share one
 * fixture. Tests that change shared state, such as a tenant's SchoolId or the static
 * ServerBaseUrl, restore it in a finally block so later tests see the usual server.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DALVOTEC.Super.App.MelveZa;
using DALVOTEC.Super.App.MelveZa.Pages;
using DALVOTEC.Super.App.MelveZa.Pages.Common;
using DALVOTEC.Super.App.MelveZa.Themes;
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;
using DALVOTEC.Super.App.MelveZa.ViewModels.Gallery;
using DALVOTEC.Super.App.MelveZa.Views.Features.Auth;
using DALVOTEC.Super.App.MelveZa.Views.Features.Common;
using DALVOTEC.Super.App.MelveZa.Views.Features.Gallery;
using DALVOTEC.Super.App.MelveZa.Views.Features.Mobile.Admin;
using DALVOTEC.Super.App.MelveZa.Views.Features.Mobile.Student;
using DALVOTEC.Super.App.MelveZa.Views.Features.Students;
using DALVOTEC.Super.App.Shared.Constants;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using MelveZa.Host;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    [Collection("Campus")]
    public class MessagesGalleryAndMoreTests : IClassFixture<CampusServerFixture>
    {
        private readonly CampusServerFixture _server;

        /// <summary>
        /// xUnit passes in the shared server fixture.
        /// </summary>
        public MessagesGalleryAndMoreTests(CampusServerFixture server) => _server = server;

        /// <summary>
        /// Blocks on the navigation call and then waits for a page of type T to be showing. The
        /// parameters become a dictionary, so a key given twice makes ToDictionary throw. A call
        /// with no parameters passes an empty dictionary.
        /// </summary>
        private static T Open<T>(PhonePlatform phone, string route, params (string Key, object Value)[] parameters) where T : Page
        {
            phone.Services.GetRequiredService<INavigationService>().NavigateToAsync(route, parameters.ToDictionary(p => p.Key, p => p.Value)).Wait();
            return phone.WaitFor<T>();
        }

        [Fact]
        public void Notifications_sms_and_circulars_list_the_newest_first()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            // Each list is read from the view model bound to the page that was opened, after it
            // holds exactly ten entries.
            var notifications = (NotificationsViewModel)Open<NotificationsPage>(phone, "Notifications").BindingContext;
            AppHost.WaitUntil(() => notifications.MessageList.Count == 10, "the notifications");
            Assert.Equal("Quarter 2 fee is due", notifications.MessageList[0].NotiDesc);

            var sms = (MessageViewModel)Open<MessagePage>(phone, "Messages").BindingContext;
            AppHost.WaitUntil(() => sms.MessageList.Count == 10, "the SMS history");
            // Zip with the list shifted by one pairs each entry with the next one. For example,
            // dates [d3, d2, d1] give the pairs (d3, d2) and (d2, d1), and each pair must not go
            // up. A list with one entry has no pairs and passes.
            Assert.True(sms.MessageList.Zip(sms.MessageList.Skip(1)).All(p => p.First.MsgDate >= p.Second.MsgDate));

            var circulars = (CircularViewModel)Open<CircularPage>(phone, "CircularPage").BindingContext;
            AppHost.WaitUntil(() => circulars.MessageList.Count == 10, "the circulars");
            // The circulars must have the same ids, in the same order, as the SMS list.
            Assert.Equal(sms.MessageList.Select(m => m.Id), circulars.MessageList.Select(m => m.Id));
        }

        [Fact]
        public void A_school_whose_id_is_above_32767_gets_its_notifications_and_messages()
        {
            // Changes the tenant record in the shared store, so the original id is saved first and
            // put back in the finally block.
            var school = _server.Store.FindTenant("ERPDEMO");
            var schoolId = school.SchoolId;
            // 40001 is above 32767, the largest Int16 value, so the id no longer fits a 16-bit
            // signed field.
            school.SchoolId = 40001;
            try
            {
                var phone = AppHost.SignedIn("asha01", "Asha@123");
                var notifications = (NotificationsViewModel)Open<NotificationsPage>(phone, "Notifications").BindingContext;
                AppHost.WaitUntil(() => notifications.MessageList.Count == 10, "the notifications");
                var sms = (MessageViewModel)Open<MessagePage>(phone, "Messages").BindingContext;
                AppHost.WaitUntil(() => sms.MessageList.Count == 10, "the SMS history");
            }
            finally
            {
                school.SchoolId = schoolId;
            }
        }

        [Fact]
        public void Messages_load_on_the_next_visit_after_a_failed_fetch()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            var navigation = phone.Services.GetRequiredService<INavigationService>();
            // Points the static base URL away from the fixture server so that the first visit's
            // fetch fails.
            ApiEndPointConstants.ServerBaseUrl = "http://127.0.0.1:1/";
            try
            {
                Open<MessagePage>(phone, "Messages");
                // Gives the page time to attempt its failing fetch while the base URL is still
                // wrong.
                Thread.Sleep(300);
            }
            finally
            {
                // ServerBaseUrl is process-wide, so it must be restored even if opening the page
                // throws. Otherwise every later test would call the wrong server.
                ApiEndPointConstants.ServerBaseUrl = _server.Url;
            }
            // Leaves the page and opens it again, so the second Open runs a fresh fetch against
            // the real server.
            navigation.PopAsync().Wait();
            phone.WaitFor<DashboardPage>();

            var sms = (MessageViewModel)Open<MessagePage>(phone, "Messages").BindingContext;
            AppHost.WaitUntil(() => sms.MessageList.Count == 10, "the SMS history");
        }

        [Fact]
        public void Albums_open_their_photos_which_download_to_the_cache_and_share()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            var gallery = (GalleryViewModel)Open<GalleryPage>(phone, "WebGallery").BindingContext;
            AppHost.WaitUntil(() => gallery.WebAlbums.Count == 2, "the albums");
            // An album's cover path is the server URL followed by the uploads path.
            Assert.Equal(_server.Url + "uploads/photo1.png", gallery.WebAlbums.Single(a => a.AlbumName == "Sports Day").ImagePath);

            // Runs the command with the album as its parameter, which opens that album's photos
            // page.
            gallery.ViewImageCommand.Execute(gallery.WebAlbums.Single(a => a.AlbumName == "Sports Day"));
            var photos = (GalleryDetailsViewModel)phone.WaitFor<GalleryDetailsPage>().BindingContext;
            AppHost.WaitUntil(() => photos.WebAlbums.Count == 3, "the album's photos");

            // Downloads the second photo. The alert text reads "Download Image: Downloaded "
            // followed by the saved path, so removing that prefix leaves the file path.
            photos.DownloadImageCommand.Execute(photos.WebAlbums[1]);
            AppHost.WaitUntil(() => phone.Alerts.Any(a => a.StartsWith("Download Image: Downloaded ")), "the download");
            var file = phone.Alerts.Single(a => a.StartsWith("Download Image")).Substring("Download Image: Downloaded ".Length);
            // The file must sit in the MAUI cache directory under the photo's own name, with the
            // same bytes as the server's copy under wwwroot.
            Assert.Equal(Path.Combine(Microsoft.Maui.Storage.FileSystem.CacheDirectory, "photo2.png"), file);
            Assert.Equal(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "wwwroot", "uploads", "photo2.png")), File.ReadAllBytes(file));

            photos.ShareImageCommand.Execute(photos.WebAlbums[2]);
            AppHost.WaitUntil(() => phone.Shared.Count == 1, "the share sheet");
            // Sharing a photo hands the platform a file request, not a text request.
            Assert.EndsWith("photo3.png", ((ShareFileRequest)phone.Shared[0]).File.FullPath);

            photos.BackCommand.Execute(null);
            phone.WaitFor<GalleryPage>();
        }

        [Fact]
        public void Videos_list_with_path_and_date_and_share_their_address()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            var videos = (GalleryVideosViewModel)Open<GalleryVideoPage>(phone, "WebVideos").BindingContext;
            // The test waits on IsLoading, not on a count, so it can then assert that exactly two
            // videos arrived.
            AppHost.WaitUntil(() => !videos.IsLoading, "the videos");
            Assert.Equal(2, videos.WebAlbums.Count);
            var video = videos.WebAlbums[0];
            // Comparing a tuple puts both the path and the date into one failure message.
            // VideoDate is nullable and must have a value here.
            Assert.Equal(("https://video.school.example/science-fair.mp4", new DateTime(2026, 11, 7)), (video.VideoPath, video.VideoDate.Value));

            videos.ShareVideoCommand.Execute(video);
            AppHost.WaitUntil(() => phone.Shared.Count == 1, "the share sheet");
            // Sharing a video shares its address as a text request.
            Assert.Equal(video.VideoPath, ((ShareTextRequest)phone.Shared[0]).Uri);
        }

        [Fact]
        public void About_shows_the_app_and_device_as_the_platform_reports_them()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            var about = (AboutAppViewModel)Open<AboutAppPage>(phone, "AboutApp").BindingContext;
            Assert.Equal(("MelveZa", "in.melveza.portal"), (about.AppName, about.AppPackageName));
            // The expected version is read from the assembly that holds PhonePlatform.
            Assert.Equal(typeof(PhonePlatform).Assembly.GetName().Version.ToString(), about.AppVersion);
            Assert.Equal(DevicePlatform.Android, about.Platform);
            Assert.Equal("MelveZa Host", about.Model);
        }

        [Fact]
        public void Web_pages_open_their_address()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            // The WebViewUrl and ViewTitle parameters become the WebView's source and the page
            // title.
            var common = Open<CommonWebView>(phone, "CommonWebView", ("WebViewUrl", "https://school.example/calendar"), ("ViewTitle", "Calendar"));
            Assert.Equal(("https://school.example/calendar", "Calendar"), (((UrlWebViewSource)common.Find<WebView>().Source).Url, common.Title));

            var strength = Open<StudentStrength>(phone, "StudentStrength");
            // Only the prefix is checked because an id value follows it.
            Assert.StartsWith("https://school.example/dashboard/mobileadmin/students.aspx?platform=maui&id=", ((UrlWebViewSource)strength.Find<WebView>().Source).Url);
        }

        [Fact]
        public void The_dashboard_registers_the_device_each_time_it_appears()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            // Waits until the server has a device with login id 11 and this phone's push token.
            // The device id must match the one the installation service reports.
            AppHost.WaitUntil(() => _server.Store.Devices.Values.Any(d => d.LoginId == 11 && d.DeviceToken == phone.PushToken), "the registration");
            var first = _server.Store.Devices.Values.Single(d => d.DeviceToken == phone.PushToken);
            Assert.Equal(phone.Services.GetRequiredService<IDeviceInstallationService>().GetDeviceId(), first.DeviceId);

            Open<MessagePage>(phone, "Messages");
            phone.Services.GetRequiredService<INavigationService>().PopAsync().Wait();
            phone.WaitFor<DashboardPage>();
            // Coming back to the dashboard must register again, which shows as a strictly later
            // RegisteredAt on the same token's record.
            AppHost.WaitUntil(() => _server.Store.Devices.Values.Single(d => d.DeviceToken == phone.PushToken).RegisteredAt > first.RegisteredAt, "the registration to be refreshed");

            var registration = phone.Services.GetRequiredService<INotificationRegistrationService>();
            // Registering with an empty token must fail with InvalidOperationException.
            Assert.ThrowsAsync<InvalidOperationException>(() => registration.RegisterDeviceAsync("", first.DeviceId)).Wait();
        }

        [Fact]
        public void A_push_action_opens_its_page_once_and_one_without_a_page_opens_nothing()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            var push = phone.Services.GetRequiredService<IPushNotificationActionService>();
            var navigation = phone.Services.GetRequiredService<INavigationService>();
            // Lists each push action with the page it should open. Several actions share one page.
            var pages = new (string Action, Type Page)[]
            {
                ("sms", typeof(MessagePage)), ("circular", typeof(CircularPage)), ("notification", typeof(NotificationsPage)),
                ("assignment", typeof(NotificationsPage)), ("fee", typeof(StudentFeeSummary)), ("feereceived", typeof(StudentFeeSummary)),
                ("defaulter", typeof(StudentFeeSummary)), ("video", typeof(GalleryVideoPage)), ("photo", typeof(GalleryPage))
            };
            foreach (var (action, page) in pages)
            {
                push.TriggerAction(action);
                AppHost.WaitUntil(() => page.IsInstanceOfType(phone.ShowingPage()), action + " to open " + page.Name);
                // A stack of two means the page was pushed once on top of the root. A second push
                // would make the count larger.
                Assert.Equal(2, ((Shell)phone.Window.Page).Navigation.NavigationStack.Count);
                navigation.PopAsync().Wait();
                phone.WaitFor<DashboardPage>();
            }

            // The "web" action takes its address from the data dictionary and shows it in a
            // WebViewPage.
            push.TriggerAction("web", new System.Collections.Generic.Dictionary<string, string> { { "url", "https://school.example/notice" } });
            var web = (WebViewModel)phone.WaitFor<WebViewPage>().BindingContext;
            Assert.Equal("https://school.example/notice", web.UrlSource.Url);
            navigation.PopAsync().Wait();
            phone.WaitFor<DashboardPage>();

            // "local" and "unknown" are triggered without waiting, so the dashboard must still be
            // showing straight afterwards.
            push.TriggerAction("local");
            push.TriggerAction("unknown");
            Assert.IsType<DashboardPage>(phone.ShowingPage());
        }

        [Fact]
        public void A_chosen_theme_is_applied()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            var themes = Open<ThemeSelectionPage>(phone, "ThemeSelectionPage");
            // The themes must appear in this order.
            Assert.Equal(new[] { "Default", "Dark", "PurpleLight", "Blue", "BlueLight" }, themes.Themes);

            // Selecting an item in the CollectionView applies the theme at once, without waiting.
            // The dark dictionary is then merged next to Styles.
            themes.Find<CollectionView>().SelectedItem = "Dark";
            Assert.Contains(Application.Current.Resources.MergedDictionaries, d => d is DarkTheme);
            Assert.Contains(Application.Current.Resources.MergedDictionaries, d => d is Styles);
        }

        [Fact]
        public void The_placeholder_pages_open()
        {
            var phone = AppHost.SignedIn("asha01", "Asha@123");
            // "//ProfilePage" is an absolute Shell route, and the others are pushed onto the
            // stack. Each route only has to show a page of the listed type.
            var placeholders = new (string Route, Type Page)[]
            {
                ("HelpPage", typeof(HelpPage)), ("SchoolGalleryPage", typeof(SchoolGalleryPage)), ("//ProfilePage", typeof(ProfilePage)),
                ("TenantWebsiteSelection", typeof(TenantWebsiteSelection)), ("FeePaymentWebPage", typeof(FeePaymentWebPage)),
                ("StudentFeeTransactionsHistory", typeof(StudentFeeTransactionsHistory))
            };
            foreach (var (route, page) in placeholders)
            {
                phone.Services.GetRequiredService<INavigationService>().NavigateToAsync(route).Wait();
                AppHost.WaitUntil(() => page.IsInstanceOfType(phone.ShowingPage()), route);
            }

            // StudentProfileView is found inside the page that is showing, not as the page itself.
            phone.Services.GetRequiredService<INavigationService>().NavigateToAsync("StudentProfileView").Wait();
            AppHost.WaitUntil(() => phone.ShowingPage().Find<StudentProfileView>() != null, "the student profile");
        }
    }
}
