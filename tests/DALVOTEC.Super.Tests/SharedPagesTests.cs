/*
 * Drives the shared Blazor pages end to end in bUnit: each test sets the navigation address,
 * renders the host's Routes component, and acts on inputs, forms and buttons found by CSS
 * selector. Asynchronous page work is awaited with WaitForAssertion. The tests then check the
 * markup, the current address, and the values kept in MobileGlobalSettings or the notification
 * repository. The constructor gives each test a fresh data folder and service registrations, while
 * one campus server fixture is shared by all of them. One test swaps the static server address and
 * restores it from that fixture.
 */
using System.Linq;
using Bunit;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.Constants;
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using SharedPages.Host;
using SharedPages.Host.Components;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    /// <summary>
    /// The shared library's Blazor pages through the web host's router and registrations,
    /// against the servers' stand-in.
    /// </summary>
    [Collection("Campus")]
    public class SharedPagesTests : BunitContext, IClassFixture<CampusServerFixture>
    {
        /// <summary>
        /// Kept so the unreachable-server test can put the fixture's address back in
        /// ApiEndPointConstants.
        /// </summary>
        private readonly CampusServerFixture _server;

        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs once per test against the
        /// same class fixture.
        /// </summary>
        public SharedPagesTests(CampusServerFixture server)
        {
            _server = server;
            TestEnvironment.FreshDataFolder();
            Services.AddSharedPagesHost();
            // Loose mode makes unplanned JavaScript calls return default values instead of failing
            // the render.
            JSInterop.Mode = JSRuntimeMode.Loose;
        }

        /// <summary>
        /// Resolved from bUnit's container on each access, so it reflects the address after the
        /// latest navigation.
        /// </summary>
        private NavigationManager Navigation => Services.GetRequiredService<NavigationManager>();

        private MobileGlobalSettings Settings => Services.GetRequiredService<MobileGlobalSettings>();

        /// <summary>
        /// The host's router showing the page at the address.
        /// </summary>
        private IRenderedComponent<Routes> Open(string address)
        {
            // The navigation has to happen before rendering, because the router picks the page
            // from the current address on its first render.
            Navigation.NavigateTo(address);
            return Render<Routes>();
        }

        /// <summary>
        /// Change raises the element's change event with the value, which is what updates bound
        /// fields in bUnit.
        /// </summary>
        private static void Type(IRenderedComponent<Routes> site, string selector, string value) => site.Find(selector).Change(value);

        private IRenderedComponent<Routes> OpenLoginOf(string school)
        {
            var site = Open("/tenant?institute=" + school);
            // The code lookup is asynchronous, so the wait retries until the login page shows the
            // school code in its logo.
            site.WaitForAssertion(() => Assert.Equal(school, site.Find(".login-logo").TextContent.Trim()));
            return site;
        }

        private static void SignIn(IRenderedComponent<Routes> site, string user, string password)
        {
            Type(site, "input[type=text]", user);
            Type(site, "input[type=password]", password);
            site.Find("form").Submit();
        }

        [Fact]
        public void A_known_school_code_is_stored_and_the_login_shows_it()
        {
            var site = Open("/tenant");
            Assert.Contains("Enter your school code to start your session", site.Markup);

            Type(site, "input[type=text]", "erpdemo");
            site.Find("form").Submit();

            // Both waits are needed because redirecting to /login and rendering the logo finish
            // after Submit returns.
            site.WaitForAssertion(() => Assert.EndsWith("/login", Navigation.Uri));
            site.WaitForAssertion(() => Assert.Equal("erpdemo", site.Find(".login-logo").TextContent.Trim()));
            Assert.Equal(1, Settings.TenantId());
        }

        [Fact]
        public void An_unknown_school_code_stays_with_its_message_and_the_address_code_submits_itself()
        {
            var site = Open("/tenant");
            Type(site, "input[type=text]", "NOSUCHSCHOOL");
            site.Find("form").Submit();
            site.WaitForAssertion(() => Assert.Contains("School/Institute Not available.", site.Markup));
            Assert.EndsWith("/tenant", Navigation.Uri);
            // A rejected code must leave no tenant stored.
            Assert.Null(Settings.TenantId());

            // The code arrives in the query string with no typing or submitting, yet the page
            // still reaches /login.
            OpenLoginOf("LORVETRA");
            Assert.EndsWith("/login", Navigation.Uri);
        }

        [Fact]
        public void With_the_server_unreachable_a_school_code_gets_its_message_and_the_button_back()
        {
            // ServerBaseUrl is static and shared, so changing it is only workable because the
            // Campus collection stops these tests from running in parallel.
            ApiEndPointConstants.ServerBaseUrl = "http://127.0.0.1:1/";
            try
            {
                var site = Open("/tenant");
                Type(site, "input[type=text]", "ERPDEMO");
                site.Find("form").Submit();
                site.WaitForAssertion(() => Assert.Contains("School/Institute Not available.", site.Markup));
                // The submit button must be enabled again after the failed request, so the user
                // can retry.
                Assert.False(site.Find("button[type=submit]").HasAttribute("disabled"));
            }
            finally
            {
                // Restoring in finally keeps a failed assertion from leaving later tests pointed
                // at the dead address.
                ApiEndPointConstants.ServerBaseUrl = _server.Url;
            }
        }

        [Fact]
        public void A_seed_user_signs_in_and_the_signed_in_start_page_opens()
        {
            var site = OpenLoginOf("ERPDEMO");
            SignIn(site, "admin", "Admin@123");

            // Uri equal to BaseUri means the app navigated to its root, the signed-in start page.
            site.WaitForAssertion(() => Assert.Equal(Navigation.BaseUri, Navigation.Uri));
            site.WaitForAssertion(() => Assert.Contains("DashBoard", site.Markup));
            // The stored user id is the text form of the login result's loginid.
            Assert.Equal(Settings.LoginResultData.loginid.ToString(), Settings.UserId());
            Assert.Equal("admin", Settings.UserInfoDto.UserName);
        }

        [Fact]
        public void A_wrong_password_or_short_fields_keep_the_login_and_change_institute_returns()
        {
            var site = OpenLoginOf("ERPDEMO");
            SignIn(site, "ad", "abc");
            // "ad" has 2 characters and "abc" has 3, both below the minimum of 4, so exactly two
            // messages are expected.
            site.WaitForAssertion(() => Assert.Equal(2, site.FindAll(".invalid-feedback").Count(e => e.TextContent.Contains("minimum length of '4'"))));

            SignIn(site, "admin", "Wrong@123");
            site.WaitForAssertion(() => Assert.Contains("Invalid user or password.", site.Markup));
            Assert.EndsWith("/login", Navigation.Uri);
            Assert.Null(Settings.UserId());

            // Single fails unless exactly one button has this exact text.
            site.FindAll("button").Single(b => b.TextContent == "Change institute").Click();
            site.WaitForAssertion(() => Assert.Contains("Enter your school code", site.Markup));
            Assert.EndsWith("/tenant", Navigation.Uri);
        }

        [Fact]
        public void Local_notifications_are_added_edited_and_deleted_in_the_list_and_in_SQLite()
        {
            var repository = Services.GetRequiredService<INotificationRepostiory>();
            var site = Open("/messages/see-all-notifications");

            site.FindAll("button").Single(b => b.TextContent.Contains("Add New")).Click();
            Type(site, "input[placeholder=Type]", "Circular");
            Type(site, "input[placeholder=Title]", "Sports day");
            Type(site, "input[placeholder=Description]", "Friday 9am");
            site.Find(".modal .btn-success").Click();
            site.WaitForAssertion(() => Assert.Contains("Sports day", site.Find("table tbody").TextContent));
            // Result blocks on the repository task. Single requires exactly one saved item, so the
            // test relies on starting with no notifications.
            Assert.Equal("Sports day", repository.GetItems().Result.Single().Title);

            // The only row has a single button, which opens the modal in edit mode with the item
            // loaded.
            site.FindAll("table tbody button").Single().Click();
            Type(site, "input[placeholder=Title]", "Sports day moved");
            site.Find(".modal .btn-success").Click();
            site.WaitForAssertion(() => Assert.Equal("Sports day moved", repository.GetItems().Result.Single().Title));

            // The same row button opens the modal again, and its danger button deletes the item.
            site.FindAll("table tbody button").Single().Click();
            site.Find(".modal .btn-danger").Click();
            site.WaitForAssertion(() => Assert.Empty(site.FindAll("table tbody tr")));
            Assert.Empty(repository.GetItems().Result);
        }

        [Fact]
        public void The_search_page_shows_the_route_and_query_and_each_demo_page_its_content()
        {
            // The route and query values are echoed into the page's heading and query line.
            var search = Open("/search?route=a&query=b").Markup;
            Assert.Contains("Search for a", search);
            Assert.Contains("Query: b", search);

            var pages = new (string Address, string Content)[]
            {
                ("/", "DashBoard"), ("/simple-link", "Some simple link content"), ("/simple-tables", "Update software"),
                ("/layout/grid-system", "Auto-layout columns"), ("/studentattendance", "Draggable Events")
            };
            // Each Open renders a new Routes instance at the new address, so the pages are checked
            // independently.
            foreach (var page in pages)
            {
                Assert.Contains(page.Content, Open(page.Address).Markup);
            }
        }
    }
}
