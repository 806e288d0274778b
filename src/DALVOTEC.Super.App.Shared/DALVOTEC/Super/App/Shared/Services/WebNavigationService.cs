/*
 * Turns each navigation request of the shared pages into a NavigationManager.NavigateTo call. Most
 * methods go to a fixed route, page objects go to their ToString, and going back runs the
 * browser's history.back through JS interop.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace DALVOTEC.Super.App.Shared.Services
{
    /// <summary>
    /// Navigation of a web host between the shared pages: /tenant to choose the school, /login to
    /// sign in and / once signed in. A page object is taken as its route.
    /// </summary>
    public class WebNavigationService : INavigationService
    {
        private readonly NavigationManager _navigationManager;
        private readonly IJSRuntime _js;

        public WebNavigationService(NavigationManager navigationManager, IJSRuntime js)
        {
            _navigationManager = navigationManager;
            _js = js;
        }

        private Task Go(string uri)
        {
            _navigationManager.NavigateTo(uri);
            return Task.CompletedTask;
        }

        public Task InitializeAsync() => Go("/tenant");

        /// <summary>
        /// Route "/fees" with id 5 and name "a b" gives "/fees?id=5&amp;name=a%20b". Keys are not
        /// escaped, a null value is sent empty, and an empty dictionary leaves a bare "?".
        /// </summary>
        public Task NavigateToAsync(string route, IDictionary<string, object> routeParameters = null)
        {
            var query = routeParameters == null ? string.Empty
                : "?" + string.Join("&", routeParameters.Select(p => p.Key + "=" + System.Uri.EscapeDataString(p.Value?.ToString() ?? string.Empty)));
            return Go(route + query);
        }

        public async Task PopAsync() => await _js.InvokeVoidAsync("history.back");

        public Task LoginAsync() => Go("/login");

        /// <summary>
        /// Ignores both arguments and always opens the root page.
        /// </summary>
        public Task LoginAsync(LoginResult loginResult, bool NavigateToLogin = true) => Go("/");

        public Task LoginRedirectAsync() => Go("/login");

        public Task TenantRedirectAsync() => Go("/tenant");

        public Task TenantRedirectShellPopUpAsync() => Go("/tenant");

        /// <summary>
        /// Signing out returns to school selection, not to /login.
        /// </summary>
        public Task LogoutAsync() => Go("/tenant");

        /// <summary>
        /// A null Page throws NullReferenceException before any navigation.
        /// </summary>
        public Task PushPageAsync(object Page) => Go(Page.ToString());

        public Task PushModelAsync(object Page) => Go(Page.ToString());

        public Task ChangeCurrentPage(object Page) => Go(Page.ToString());

        public Task PushModalAsync(string Path) => Go(Path);

        /// <summary>
        /// Same as PopAsync, so it waits on the JS call, unlike the NavigateTo methods.
        /// </summary>
        public Task GoBackAsync() => PopAsync();

        public Task ReLoginOnTokenExpiry() => Go("/login");
    }
}
