/*
 * Drives the account screens end to end against the in-process campus server: adding a second
 * signed-in user, switching between saved accounts, removing accounts, logging everyone out,
 * changing the academic session, and recovering from an expired token. Each test starts a phone
 * through AppHost and signs in through the school and login pages. It then reads state from the
 * view models and from services in the phone's container, such as MobileGlobalSettings and the
 * user, session and menu repositories. The shared CampusServerFixture's Store lets a test expire
 * tokens while the app is running.
 */
using System;
using System.Linq;
using System.Threading;
using DALVOTEC.Super.App.MelveZa.Pages;
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.MelveZa.ViewModels.Common;
using DALVOTEC.Super.App.MelveZa.Views.Features.Auth;
using DALVOTEC.Super.App.MelveZa.Views.Features.Common;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.ERPUser;
using MelveZa.Host;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    [Collection("Campus")]
    public class AccountTests : IClassFixture<CampusServerFixture>
    {
        /// <summary>
        /// Kept so the expired-token test can reach the server's Store and call ExpireTokens on it.
        /// </summary>
        private readonly CampusServerFixture _server;

        public AccountTests(CampusServerFixture server) => _server = server;

        /// <summary>
        /// Routes the shell to the absolute route //AccountsPage and blocks until that navigation
        /// finishes. It then waits, within AppHost's ten-second limit, for AccountsPage to be
        /// showing and returns its view model. The result belongs to whatever page shows at that
        /// moment, so tests call this again after other navigation instead of keeping an older view
        /// model.
        /// </summary>
        private static AccountsViewModel OpenAccounts(PhonePlatform phone)
        {
            ((Shell)phone.Window.Page).GoToAsync("//AccountsPage").Wait();
            return (AccountsViewModel)phone.WaitFor<AccountsPage>().BindingContext;
        }

        /// <summary>
        /// Two accounts signed in before, the teacher last.
        /// </summary>
        private static void SavedSignIns(IServiceProvider services)
        {
            // Runs as a beforeStart callback, after the app's services are built but before the
            // phone starts the app, so both sign-ins are stored by the time start-up picks its
            // first page; the tenant is set on the settings first, matching the TenantId 1 the
            // requests carry.
            services.GetRequiredService<MobileGlobalSettings>().SetTenantId(1);
            var portal = services.GetRequiredService<IERPUserAppService>();
            // Each tuple is user id, password and user type id; asha01 uses type 2 and thabo.m
            // type 3, the same types the login page tests pick.
            foreach (var (user, password, type) in new[] { ("asha01", "Asha@123", 2), ("thabo.m", "Teach@123", 3) })
            {
                // Waiting on each call keeps the two sign-ins in order, so thabo.m is the later
                // one.
                portal.AuthenticationAll(new LoginRequest { userid = user, Password = password, usertypeid = type, TenantId = 1, scode = "ERPDEMO" }).Wait();
            }
        }

        [Fact]
        public void A_linked_account_is_listed_and_switched_to()
        {
            var phone = AppHost.Start();
            phone.SignIn("ERPDEMO", "asha01", "Asha@123");
            phone.WaitFor<DashboardPage>();
            var accounts = OpenAccounts(phone);
            // A fresh phone starts with no accounts, so after one sign-in the list holds a single
            // entry whose name is the display name followed by the user id in parentheses.
            Assert.Equal(new[] { "Asha Naidoo(asha01)" }, accounts.UserInfoList.Select(u => u.Name));

            // Adding an account goes back through school selection, so the second sign-in repeats
            // both steps, this time as user type 3.
            accounts.AddNewAccountCommand.Execute(null);
            phone.ChooseSchool("ERPDEMO");
            phone.EnterCredentials("thabo.m", "Teach@123", 3);
            phone.WaitFor<DashboardPage>();
            var settings = phone.Services.GetRequiredService<MobileGlobalSettings>();
            // The new sign-in becomes the current user: the teacher's server user id is 12, the
            // student's 11.
            Assert.Equal("12", settings.UserInfoDto.UserId);

            accounts = OpenAccounts(phone);
            Assert.Equal(2, accounts.UserInfoList.Count);
            // Selecting user 11's entry switches back to the student; the test expects a
            // confirmation alert, recorded in phone.Alerts, before the dashboard returns.
            accounts.SelectAccountCommand.Execute(accounts.UserInfoList.Single(u => u.UserId == "11"));

            phone.WaitFor<DashboardPage>();
            Assert.Equal("Confirm: Do you want to switch account?", phone.Alerts.Last());
            Assert.Equal("Asha Naidoo", settings.UserInfoDto.Name);
            // After the switch the settings hold the student's menus, Fees among them, and every
            // loaded session row belongs to user 11, so no teacher data is left in memory.
            Assert.Contains(settings.MenuList, m => m.menuName == "Fees");
            Assert.All(settings.SessionList, s => Assert.Equal("11", s.userid));
        }

        [Fact]
        public void Removing_accounts_and_logging_out_return_to_school_selection()
        {
            // Both saved sign-ins are in place before start-up, so the app opens straight on the
            // dashboard without the login page.
            var phone = AppHost.Start(beforeStart: SavedSignIns);
            phone.WaitFor<DashboardPage>();
            var accounts = OpenAccounts(phone);

            // Removing one of two accounts deletes that user's sessions and menus from local
            // storage but keeps the user on the accounts page.
            accounts.RemoveAccountCommand.Execute(accounts.UserInfoList.Single(u => u.UserId == "12"));
            var sessions = phone.Services.GetRequiredService<IUserSessionRepository>();
            Assert.DoesNotContain(sessions.GetListAll().Result, s => s.userid == "12");
            Assert.DoesNotContain(phone.Services.GetRequiredService<IUserMenuRepository>().GetListAll().Result, m => m.userid == "12");
            Assert.IsType<AccountsPage>(phone.ShowingPage());

            // Removing the last account clears the current user and every stored user and goes
            // back to school selection; a later sign-in then lists only the new account.
            accounts.RemoveAccountCommand.Execute(accounts.UserInfoList.Single());
            phone.WaitFor<TenantSelectionPage>();
            Assert.Null(phone.Services.GetRequiredService<MobileGlobalSettings>().UserInfoDto);
            Assert.Empty(phone.Services.GetRequiredService<IUserRepository>().GetListAll().Result);
            phone.SignIn("ERPDEMO", "asha01", "Asha@123");
            phone.WaitFor<DashboardPage>();
            Assert.Equal(new[] { "Asha Naidoo(asha01)" }, OpenAccounts(phone).UserInfoList.Select(u => u.Name));

            // A second phone with the same two saved sign-ins checks that Logout all empties both
            // the user store and the session store in one step.
            phone = AppHost.Start(beforeStart: SavedSignIns);
            phone.WaitFor<DashboardPage>();
            OpenAccounts(phone).LogoutAllCommand.Execute(null);
            phone.WaitFor<TenantSelectionPage>();
            Assert.Empty(phone.Services.GetRequiredService<IUserRepository>().GetListAll().Result);
            Assert.Empty(phone.Services.GetRequiredService<IUserSessionRepository>().GetListAll().Result);
        }

        [Fact]
        public void A_switched_session_is_sent_by_later_calls_and_kept_after_a_restart()
        {
            var phone = AppHost.Start();
            phone.SignIn("ERPDEMO", "asha01", "Asha@123");
            phone.WaitFor<DashboardPage>();
            phone.Services.GetRequiredService<INavigationService>().NavigateToAsync("SwitchSessionPage").Wait();
            var switcher = (SwitchSessionViewModel)phone.WaitFor<SwitchSessionPage>().BindingContext;
            // Right after sign-in the student's current session is 20262027.
            Assert.Equal(20262027, switcher.SelectedSession.sessionID);

            // Picking a different session enables Save; saving returns to the dashboard and
            // disables Save again, since the picked session is now the current one.
            switcher.SelectedSession = switcher.Sessions.Single(s => s.sessionID == 20252026);
            Assert.True(switcher.IsSaveEnabled);
            switcher.SaveCommand.Execute(null);
            phone.WaitFor<DashboardPage>();
            Assert.False(switcher.IsSaveEnabled);

            // keepData restarts on the same data folder, so the chosen session has to have been
            // stored locally, not only held in memory.
            phone = AppHost.Start(keepData: true);
            phone.WaitFor<DashboardPage>();
            var settings = phone.Services.GetRequiredService<MobileGlobalSettings>();
            Assert.Equal("20252026", settings.UserInfoDto.SessionId);
            var dashboard = (StudentDashboardViewModel)phone.ShowingPage().BindingContext;
            // The dashboard loads asynchronously, so the test polls for the session label before
            // it reads the profile line, which then shows that session's class and section.
            AppHost.WaitUntil(() => dashboard.SessionId == "Session 2025-2026", "the dashboard of the switched session");
            Assert.Equal("Class- Grade 7    Section- A", dashboard.ProfileDescription);
        }

        [Fact]
        public void An_expired_token_brings_the_user_back_to_sign_in_once()
        {
            var phone = AppHost.Start();
            phone.SignIn("ERPDEMO", "asha01", "Asha@123");
            var dashboard = (StudentDashboardViewModel)phone.WaitFor<DashboardPage>().BindingContext;
            // Waiting for the banners makes sure the first authenticated calls finished with a
            // valid token before the server expires it.
            AppHost.WaitUntil(() => dashboard.BannerList.Count > 0, "the dashboard's banners");
            _server.Store.ExpireTokens();

            var navigation = phone.Services.GetRequiredService<INavigationService>();
            // The first call made with the expired token must send the user to the login page.
            navigation.NavigateToAsync("//StudentFeeSummary").Wait();
            phone.WaitFor<LoginPage>();
            var fees = phone.Services.GetRequiredService<StudentFeeSummaryViewModel>();
            // Calling OnAppearing again makes another call with the expired token; after half a
            // second the stack must still hold exactly one LoginPage, so a repeated failure does
            // not push a second login page.
            fees.OnAppearing(null);
            Thread.Sleep(500);
            Assert.Single(((Shell)phone.Window.Page).Navigation.NavigationStack, p => p is LoginPage);

            // Signing in again gets a new token; expiring that one too must still redirect, so the
            // redirect works again after a successful sign-in.
            phone.EnterCredentials("asha01", "Asha@123");
            phone.WaitFor<DashboardPage>();
            _server.Store.ExpireTokens();
            navigation.NavigateToAsync("//StudentFeeSummary").Wait();
            phone.WaitFor<LoginPage>();
        }
    }
}
