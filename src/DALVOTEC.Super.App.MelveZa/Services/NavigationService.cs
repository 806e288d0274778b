using DALVOTEC.Super.App.MelveZa.Helpers;
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.MelveZa.Views.Features.Auth;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.Core;

namespace DALVOTEC.Super.App.MelveZa.Services;

/// <summary>
/// The app's navigation over the shell. The view models name the same page in two forms: as an
/// absolute route ("//Messages", or "//A//B") and as a relative one ("Messages"). A route that is
/// one of the shell's own pages (school selection, the tabs) is switched to; any other page is
/// pushed over the current one, or gone back to when it is already open.
/// </summary>
public class NavigationService : INavigationService
{
    private readonly MobileGlobalSettings _globalSettings;
    private bool _reLoginShown;

    public NavigationService(MobileGlobalSettings globalSettings)
    {
        _globalSettings = globalSettings;
    }

    private static Shell Shell => (Shell)Application.Current.Windows[0].Page;

    public Task InitializeAsync() => Shell.GoToAsync("//LandingPage");

    public async Task NavigateToAsync(string route, IDictionary<string, object> routeParameters = null)
    {
        var segments = route.Split('/', StringSplitOptions.RemoveEmptyEntries).ToList();
        var parameters = new ShellNavigationQueryParameters();
        foreach (var parameter in routeParameters ?? new Dictionary<string, object>())
        {
            parameters.Add(parameter.Key, parameter.Value);
        }

        var shellContent = Shell.Items.SelectMany(i => i.Items).SelectMany(s => s.Items).FirstOrDefault(c => c.Route == segments[0]);
        if (route.StartsWith("//") && shellContent != null)
        {
            await PopModalsAsync();
            await Shell.GoToAsync("//" + string.Join("/", segments), parameters);
            if (segments.Count > 1)
            {
                // The shell hands the parameters to the last page only; "//A//B" means them for A
                // as well.
                var page = (BindableObject)((IShellContentController)shellContent).GetOrCreateContent();
                ApplyQueryProperties(page, parameters);
                ApplyQueryProperties(page.BindingContext, parameters);
            }

            return;
        }

        if (route.StartsWith("//"))
        {
            // A page that is already open is gone back to rather than opened a second time.
            var stack = Shell.Navigation.NavigationStack.Skip(1).Select(Routing.GetRoute).ToList();
            var open = stack.LastIndexOf(segments[0]);
            if (open >= 0)
            {
                var back = Enumerable.Repeat("..", stack.Count - 1 - open).Concat(segments.Skip(1)).ToList();
                if (back.Count > 0)
                {
                    await Shell.GoToAsync(string.Join("/", back), parameters);
                }

                return;
            }
        }

        await Shell.GoToAsync(string.Join("/", segments), parameters);
    }

    private static void ApplyQueryProperties(object target, IDictionary<string, object> parameters)
    {
        foreach (var attribute in target?.GetType().GetCustomAttributes(typeof(QueryPropertyAttribute), true).Cast<QueryPropertyAttribute>() ?? [])
        {
            if (parameters.TryGetValue(attribute.QueryId, out var value))
            {
                target.GetType().GetProperty(attribute.Name)?.SetValue(target, value);
            }
        }
    }

    private static async Task PopModalsAsync()
    {
        while (Shell.Navigation.ModalStack.Count > 0)
        {
            await Shell.Navigation.PopModalAsync();
        }
    }

    public async Task PopAsync()
    {
        if (Shell.Navigation.ModalStack.Count > 0)
        {
            await Shell.Navigation.PopModalAsync();
        }
        else
        {
            await Shell.GoToAsync("..");
        }
    }

    public Task LoginAsync() => NavigateToAsync(nameof(PageEnum.LoginPage));

    /// <summary>
    /// Takes in the signed-in user's menus and sessions and, unless told not to, opens the shell
    /// on that user's dashboard.
    /// </summary>
    public Task LoginAsync(LoginResult loginResult, bool NavigateToLogin = true)
    {
        _reLoginShown = false;
        _globalSettings.LoginResultData = loginResult;
        _globalSettings.MenuList = loginResult.menulist;
        _globalSettings.SessionList = loginResult.sessionlist;
        if (NavigateToLogin)
        {
            Application.Current.Windows[0].Page = new AppShell(null, null)
            {
                BindingContext = new AppShellViewModel(loginResult.menulist, _globalSettings, ServiceHelper.GetService<INodeService>())
            };
        }

        return Task.CompletedTask;
    }

    public Task LoginRedirectAsync() => NavigateToAsync(nameof(PageEnum.LoginPage));

    public async Task TenantRedirectAsync()
    {
        await PopModalsAsync();
        await Shell.GoToAsync("//" + nameof(PageEnum.TenantSelectionPage));
    }

    /// <summary>
    /// School selection over the signed-in shell, to link another account.
    /// </summary>
    public async Task TenantRedirectShellPopUpAsync()
    {
        var page = ServiceHelper.GetService<TenantSelectionPage>();
        ((TenantSelectionViewModel)page.BindingContext).IsBackButtonVisible = true;
        await Shell.Navigation.PushModalAsync(page);
    }

    public Task LogoutAsync()
    {
        _globalSettings.UserInfoDto = null;
        _globalSettings.MenuList = new List<Menulist>();
        _globalSettings.SessionList = new List<Sessionlist>();
        return TenantRedirectAsync();
    }

    public Task PushPageAsync(object Page) => Shell.Navigation.PushAsync((Page)Page);

    public Task PushModelAsync(object Page) => Shell.Navigation.PushModalAsync((Page)Page);

    public Task ChangeCurrentPage(object Page)
    {
        Application.Current.Windows[0].Page = (Page)Page;
        return Task.CompletedTask;
    }

    public Task PushModalAsync(string Path) => Shell.Navigation.PushModalAsync((Page)ServiceHelper.GetOrCreate(AppShell.Pages[Path]));

    public Task GoBackAsync() => PopAsync();

    /// <summary>
    /// Opens the sign-in page once for an expired token; further expired calls before the user
    /// signs in again open nothing more.
    /// </summary>
    public async Task ReLoginOnTokenExpiry()
    {
        if (_reLoginShown)
        {
            return;
        }

        _reLoginShown = true;
        await NavigateToAsync(nameof(PageEnum.LoginPage), new Dictionary<string, object> { { "IsBackButtonVisible", false } });
    }
}
