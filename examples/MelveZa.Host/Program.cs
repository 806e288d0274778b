// The app's start on this machine: the phone platform's part (PhonePlatform), then the app as a
// phone starts it. CAMPUS_SERVER_URL points it at the school's servers (or their stand-in);
// MELVEZA_PACKAGE is the package name the platform reports.

using DALVOTEC.Super.App.MelveZa;
using DALVOTEC.Super.App.Shared.Constants;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using MelveZa.Host;

var server = Environment.GetEnvironmentVariable("CAMPUS_SERVER_URL");
if (!string.IsNullOrEmpty(server))
{
    server = server.TrimEnd('/') + "/";
    ApiEndPointConstants.ServerBaseUrl = server;
    NodeApiConsts.restapi = server;
    NodeApiConsts.upload_url = server;
}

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
