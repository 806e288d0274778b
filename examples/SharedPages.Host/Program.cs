// The web start of the shared library's pages, rendered on the server. CAMPUS_SERVER_URL points
// it at the school's servers (or their stand-in).

using DALVOTEC.Super.App.Shared;
using SharedPages.Host;
using SharedPages.Host.Components;

CampusServerUrl.Apply();

var builder = WebApplication.CreateBuilder(args);
// The framework's script comes from the build's static web assets in every environment.
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
builder.Services.AddSharedPagesHost();

var app = builder.Build();
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>()
    .AddInteractiveServerRenderMode()
    .AddAdditionalAssemblies(typeof(Component1).Assembly);
app.Run();
