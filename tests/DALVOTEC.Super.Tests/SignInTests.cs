/*
 * Drives the app from its first screen through choosing a school, signing in, the popup for a
 * missing email and resetting a password, against the shared CampusServerFixture. Each test starts
 * the app with AppHost.Start and acts through view model commands. It then checks alerts, the page
 * showing, MobileGlobalSettings and the server store.
 */
using System.Linq;
using DALVOTEC.Super.App.MelveZa.Pages;
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.MelveZa.ViewModels.Auth;
using DALVOTEC.Super.App.MelveZa.Views.Features.Auth;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    [Collection("Campus")]
    public class SignInTests : IClassFixture<CampusServerFixture>
    {
        private readonly CampusServerFixture _server;

        public SignInTests(CampusServerFixture server) => _server = server;

        [Fact]
        public void A_school_code_in_any_case_opens_the_login_and_an_unknown_one_stays()
        {
            var phone = AppHost.Start();
            var page = phone.WaitFor<TenantSelectionPage>();
            var tenant = (TenantSelectionViewModel)page.BindingContext;

            // Two failing attempts, an unknown code and then an empty one, give two alerts in that
            // order and leave the selection page showing.
            tenant.TenantName = "nosuchschool";
            tenant.ContinueCommand.Execute(null);
            tenant.TenantName = "";
            tenant.ContinueCommand.Execute(null);
            Assert.Equal(new[] { "Failed: Institute Not Found.", "Error: Please enter Institute Name/Code." }, phone.Alerts);
            Assert.IsType<TenantSelectionPage>(phone.ShowingPage());

            // Surrounding spaces and lower case are accepted. Settings store the code in upper
            // case with tenant id 3, while the entry shows the trimmed text in its original case.
            tenant.TenantName = "  lorvetra ";
            tenant.ContinueCommand.Execute(null);
            var login = (LoginViewModel)phone.WaitFor<LoginPage>().BindingContext;
            var settings = phone.Services.GetRequiredService<MobileGlobalSettings>();
            Assert.Equal("LORVETRA", settings.Tenant());
            Assert.Equal(3, settings.TenantId());
            Assert.Equal("Riverside Group of Institutes", login.TenantDescription);
            Assert.Equal("lorvetra", page.Find<Entry>().Text);
        }

        [Fact]
        public void Sign_in_opens_the_dashboard_with_the_users_menus_and_a_wrong_password_shows_the_portals_message()
        {
            var phone = AppHost.Start();
            // A wrong password shows the portal's message, keeps the login page and leaves
            // UserInfoDto null.
            phone.SignIn("ERPDEMO", "asha01", "wrong");
            AppHost.WaitUntil(() => phone.Alerts.Count == 1, "the failed sign-in's message");
            Assert.Equal("Login Failed: Invalid user name or password", phone.Alerts[0]);
            Assert.IsType<LoginPage>(phone.ShowingPage());
            var settings = phone.Services.GetRequiredService<MobileGlobalSettings>();
            Assert.Null(settings.UserInfoDto);

            // Retrying on the same login page with the right password signs in, and the user's
            // menus are loaded into both the settings and the shell's view model.
            phone.EnterCredentials("asha01", "Asha@123");

            phone.WaitFor<DashboardPage>();
            Assert.Equal("11", settings.UserInfoDto.UserId);
            Assert.False(string.IsNullOrEmpty(settings.UserInfoDto.IdentityAccessToken));
            Assert.Contains(settings.MenuList, m => m.menuName == "Fees");
            Assert.Contains(((AppShellViewModel)phone.Window.Page.BindingContext).MenuLists, m => m.menuName == "Student Portal");
        }

        [Fact]
        public void Forgot_password_and_change_school_open_their_pages()
        {
            var phone = AppHost.Start();
            var login = phone.ChooseSchool("ERPDEMO");

            // Each command is checked only by the page it opens. The test returns to the login
            // page before trying the next command.
            login.ForgetPasswordCommand.Execute(null);
            phone.WaitFor<ForgetPasswordPage>();
            phone.Services.GetRequiredService<INavigationService>().PopAsync().Wait();
            phone.WaitFor<LoginPage>();

            login.ChangeInstituteCommand.Execute(null);
            phone.WaitFor<TenantSelectionPage>();
        }

        [Fact]
        public void A_user_without_email_gives_one_in_the_popup_and_is_signed_in()
        {
            var phone = AppHost.Start();
            // This user has no email, so a popup appears. Cancel returns to the login page without
            // signing the user in.
            phone.SignIn("ERPDEMO", "lerato02", "Lerato@123");
            var popup = AppHost.WaitForPopup(phone);
            popup.Tap("Cancel");
            phone.WaitFor<LoginPage>();
            var settings = phone.Services.GetRequiredService<MobileGlobalSettings>();
            Assert.Null(settings.UserInfoDto);

            ((LoginViewModel)phone.ShowingPage().BindingContext).LoginCommand.Execute(null);
            // Running the login command again brings the popup back.
            popup = AppHost.WaitForPopup(phone);
            var email = popup.Find<Entry>(e => e.Placeholder == "Enter Email Id");
            // An address without "@" gives the entry a style with a red setter, and a valid
            // address removes it.
            email.Text = "lerato.example.com";
            Assert.Contains(email.Style.Setters, s => Colors.Red.Equals(s.Value));
            email.Text = "lerato@example.com";
            Assert.DoesNotContain(email.Style.Setters, s => Colors.Red.Equals(s.Value));
            popup.Find<Entry>(e => e.Placeholder == "Enter Mobile No.").Text = "0825550114";
            // Saving stores the email in settings and the mobile number on the server's seeded
            // user.
            popup.Tap("Save");

            phone.WaitFor<DashboardPage>();
            Assert.Equal("lerato@example.com", settings.UserInfoDto.Email);
            Assert.Equal("0825550114", _server.Store.Seed.Users.Single(u => u.UserName == "lerato02").Mobile);
        }

        [Fact]
        public void A_forgotten_password_is_reset_with_the_emailed_code()
        {
            var phone = AppHost.Start();
            phone.ChooseSchool("ERPDEMO").ForgetPasswordCommand.Execute(null);
            var reset = (ForgetPasswordViewModel)phone.WaitFor<ForgetPasswordPage>().BindingContext;
            // The reset page starts with the school chosen on the login page.
            Assert.Equal("ERPDEMO", reset.TenantName);
            reset.UserId = "thabo.mokoena@example.com";
            reset.SelectedUserType = reset.UserTypes.First(t => t.UserTypeId == 3);
            reset.ForgetPasswordCommand.Execute(null);
            // The request moves the page to the reset-code step. It also raises the first alert,
            // so the refused code's alert has index 1.
            AppHost.WaitUntil(() => reset.IsUpdatePassword, "the reset code step");

            // Sends a code other than the one the server stored, so the server refuses it and the
            // password stays unchanged.
            reset.ResetCode = "000000";
            reset.Password = reset.ConfirmPassword = "Science@2027";
            reset.UpdatePasswordCommand.Execute(null);
            AppHost.WaitUntil(() => phone.Alerts.Count == 2, "the refused code's message");
            Assert.Equal("Failed: Unable to reset the password.", phone.Alerts[1]);

            // Uses the code the server stored under key 12, which succeeds and returns to the
            // login page.
            reset.ResetCode = _server.Store.ResetCodes[12];
            reset.UpdatePasswordCommand.Execute(null);
            phone.WaitFor<LoginPage>();
            Assert.Equal("Sccess: Password update successfully", phone.Alerts[2]);

            // Signs in by user name with the new password and user type 3, the same type chosen
            // for the reset.
            phone.EnterCredentials("thabo.m", "Science@2027", 3);
            phone.WaitFor<DashboardPage>();
        }

        [Fact]
        public void The_change_password_page_opens()
        {
            var phone = AppHost.Start();
            phone.WaitFor<TenantSelectionPage>();
            // Opens the ChangePassword route from the school selection screen, before anyone signs
            // in.
            phone.Services.GetRequiredService<INavigationService>().NavigateToAsync("ChangePassword").Wait();
            phone.WaitFor<ChangePassword>();
        }
    }
}
