using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using DALVOTEC.Super.App.MelveZa.Pages;
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.MelveZa.Views.Features.Auth;
using DALVOTEC.Super.App.MelveZa;
using MelveZa.Host;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    /// <summary>
    /// Starts the app as its host does, on a phone the app was just installed on.
    /// </summary>
    internal static class AppHost
    {
        /// <summary>
        /// keepData starts the app again on the same phone, with what it stored before.
        /// </summary>
        public static PhonePlatform Start(string packageName = "in.melveza.portal", Action<IServiceProvider> beforeStart = null, bool keepData = false)
        {
            var folder = keepData ? Environment.GetEnvironmentVariable("XDG_DATA_HOME") : TestEnvironment.FreshDataFolder();
            var phone = new PhonePlatform(packageName, folder);
            var app = MauiProgram.CreateMauiApp();
            beforeStart?.Invoke(app.Services);
            phone.Start(app);
            return phone;
        }

        public static void WaitUntil(Func<bool> condition, string what)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), "Waited in vain for " + what);
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The first element of the page's visual tree that is a T and fits.
        /// </summary>
        public static T Find<T>(this IVisualTreeElement root, Func<T, bool> fits = null) where T : class =>
            root.GetVisualTreeDescendants().OfType<T>().FirstOrDefault(e => fits == null || fits(e));

        public static void Tap(this IVisualTreeElement root, string buttonText) =>
            ((IButtonController)root.Find<Button>(b => b.Text == buttonText)).SendClicked();

        /// <summary>
        /// The popup showing over the page.
        /// </summary>
        public static CommunityToolkit.Maui.Views.Popup WaitForPopup(PhonePlatform phone)
        {
            WaitUntil(() => phone.ShowingPage().Find<CommunityToolkit.Maui.Views.Popup>() != null, "a popup");
            return phone.ShowingPage().Find<CommunityToolkit.Maui.Views.Popup>();
        }

        /// <summary>
        /// Chooses the school and signs in on the pages, as a user does.
        /// </summary>
        public static void SignIn(this PhonePlatform phone, string school, string userId, string password, int userTypeId = 2)
        {
            phone.ChooseSchool(school);
            phone.EnterCredentials(userId, password, userTypeId);
        }

        /// <summary>
        /// A new phone with a user of ERPDEMO signed in, on the dashboard.
        /// </summary>
        public static PhonePlatform SignedIn(string userId, string password, int userTypeId = 2)
        {
            var phone = Start();
            phone.SignIn("ERPDEMO", userId, password, userTypeId);
            phone.WaitFor<DashboardPage>();
            return phone;
        }

        public static LoginViewModel ChooseSchool(this PhonePlatform phone, string school)
        {
            var tenant = (TenantSelectionViewModel)phone.WaitFor<TenantSelectionPage>().BindingContext;
            tenant.TenantName = school;
            tenant.ContinueCommand.Execute(null);
            return (LoginViewModel)phone.WaitFor<LoginPage>().BindingContext;
        }

        public static LoginViewModel EnterCredentials(this PhonePlatform phone, string userId, string password, int userTypeId = 2)
        {
            var login = (LoginViewModel)phone.WaitFor<LoginPage>().BindingContext;
            login.UserId = userId;
            login.Password = password;
            login.SelectedUserType = login.UserTypes.First(t => t.UserTypeId == userTypeId);
            login.LoginCommand.Execute(null);
            return login;
        }

        /// <summary>
        /// The showing page once it is a T; fails after ten seconds.
        /// </summary>
        public static T WaitFor<T>(this PhonePlatform phone) where T : Page
        {
            var watch = Stopwatch.StartNew();
            while (true)
            {
                var page = phone.ShowingPage();
                if (page is T wanted)
                {
                    return wanted;
                }

                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), $"Still showing {page?.GetType().Name}, not {typeof(T).Name}");
                Thread.Sleep(20);
            }
        }
    }
}
