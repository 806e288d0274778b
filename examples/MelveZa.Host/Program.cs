// The app's start on this machine: the phone platform's part (PhonePlatform), then the app as a
// phone starts it. CAMPUS_SERVER_URL points it at the school's servers (or their stand-in);
// MELVEZA_PACKAGE is the package name the platform reports.

using DALVOTEC.Super.App.MelveZa;
using MelveZa.Host;

CampusServerUrl.Apply();

var package = Environment.GetEnvironmentVariable("MELVEZA_PACKAGE");
var phone = new PhonePlatform(string.IsNullOrEmpty(package) ? "in.melveza.portal" : package);
var page = phone.Start(MauiProgram.CreateMauiApp());
// The start page restores a saved sign-in or moves on to school selection.
for (var waited = 0; page.GetType().Name == "LandingPage" && waited < 5000; waited += 100)
{
    await Task.Delay(100);
    page = phone.ShowingPage();
}

Console.WriteLine($"Showing: {page.GetType().Name}" + (string.IsNullOrEmpty(page.Title) ? string.Empty : $" ({page.Title})"));
