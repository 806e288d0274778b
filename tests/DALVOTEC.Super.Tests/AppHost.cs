using System;
using System.Diagnostics;
using System.Threading;
using DALVOTEC.Super.App.MelveZa;
using MelveZa.Host;
using Microsoft.Maui.Controls;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    /// <summary>
    /// Starts the app as its host does, on a phone the app was just installed on.
    /// </summary>
    internal static class AppHost
    {
        public static PhonePlatform Start(string packageName = "in.melveza.portal", Action<IServiceProvider> beforeStart = null)
        {
            var phone = new PhonePlatform(packageName, TestEnvironment.FreshDataFolder());
            var app = MauiProgram.CreateMauiApp();
            beforeStart?.Invoke(app.Services);
            phone.Start(app);
            return phone;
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
