/*
 * Checks what the app does at start-up before any user action: which theme dictionary it merges
 * for a package name, and which page it opens, depending on what is already stored locally. Saved
 * data is written through the repositories in a beforeStart callback, so it is in place when
 * start-up reads it.
 */
using System.Linq;
using System.Threading.Tasks;
using DALVOTEC.Super.App.MelveZa;
using DALVOTEC.Super.App.MelveZa.Pages;
using DALVOTEC.Super.App.MelveZa.Themes;
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.MelveZa.Views.Features.Auth;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    [Collection("Campus")]
    public class AppStartTests : IClassFixture<CampusServerFixture>
    {
        [Fact]
        public void The_theme_follows_the_package_name()
        {
            // The package name decides the theme: com.example.riverside merges BlueLightTheme,
            // while another name gets a dictionary whose source path names PurpleLightTheme
            // instead.
            AppHost.Start("com.example.riverside");
            Assert.Contains(Application.Current.Resources.MergedDictionaries, d => d is BlueLightTheme);

            AppHost.Start("com.example.elsewhere");
            Assert.DoesNotContain(Application.Current.Resources.MergedDictionaries, d => d is BlueLightTheme);
            // Dictionaries without a Source give null here, which the == true comparison treats as
            // no match.
            Assert.Contains(Application.Current.Resources.MergedDictionaries, d => d.Source?.OriginalString.Contains("PurpleLightTheme") == true);
        }

        [Fact]
        public void With_nothing_saved_school_selection_shows()
        {
            var phone = AppHost.Start();

            // A fresh data folder holds nothing saved, so the shell opens on school selection.
            phone.WaitFor<TenantSelectionPage>();
            Assert.IsType<AppShell>(phone.Window.Page);
        }

        [Fact]
        public void A_saved_sign_in_opens_the_shell_with_that_users_tenant_session_and_menus()
        {
            var phone = AppHost.Start(beforeStart: services =>
            {
                // One user, one menu and one session, all keyed to user id 12, are enough for
                // start-up to restore the sign-in without showing the login page.
                services.GetRequiredService<IUserRepository>().SaveItem(new UserInfoDto { UserId = "12", UserName = "thabo.m", TenantId = "1", TenantName = "ERPDEMO", SessionId = "20262027", UserTypeId = "3", Name = "Thabo Mokoena" }).Wait();
                services.GetRequiredService<IUserMenuRepository>().SaveItem(new Menulist { userid = "12", menuName = "SMS History", tagname = "sms" }).Wait();
                services.GetRequiredService<IUserSessionRepository>().SaveItem(new Sessionlist { userid = "12", sessionID = 20262027, sessionName = "2026-2027" }).Wait();
            });

            phone.WaitFor<DashboardPage>();
            var settings = phone.Services.GetRequiredService<MobileGlobalSettings>();
            // Start-up must load the tenant name and id, the session and the menus from storage
            // into the settings, and the shell's view model must show the same single menu.
            Assert.Equal("ERPDEMO", settings.Tenant());
            Assert.Equal(1, settings.TenantId());
            Assert.Equal("20262027", settings.UserInfoDto.SessionId);
            Assert.Equal("SMS History", Assert.Single(settings.MenuList).menuName);
            var shell = Assert.IsType<AppShell>(phone.Window.Page);
            Assert.Equal("SMS History", Assert.Single(((AppShellViewModel)shell.BindingContext).MenuLists).menuName);
        }

        [Fact]
        public void A_saved_sign_in_whose_menus_are_all_another_users_goes_to_school_selection()
        {
            var phone = AppHost.Start(beforeStart: services =>
            {
                services.GetRequiredService<IUserRepository>().SaveItem(new UserInfoDto { UserId = "12", UserName = "thabo.m", TenantId = "1", TenantName = "ERPDEMO", SessionId = "20262027", UserTypeId = "3" }).Wait();
                // The only stored menu belongs to user 11, not to the saved user 12, so start-up
                // finds no menus for that user and falls back to school selection instead of
                // opening the shell on the dashboard.
                services.GetRequiredService<IUserMenuRepository>().SaveItem(new Menulist { userid = "11", menuName = "Fees", tagname = "fee" }).Wait();
            });

            phone.WaitFor<TenantSelectionPage>();
        }
    }
}
