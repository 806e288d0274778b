/*
 * Declares app navigation: route-based and page-object navigation, modal and back navigation, and
 * the login, tenant redirect, logout and token-expiry flows that move between screens.
 */
using DALVOTEC.Super.App.Shared.DataService.Constants;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared.ServiceInterface
{
    public interface INavigationService
    {
        Task InitializeAsync();
        Task NavigateToAsync(string route, IDictionary<string, object> routeParameters = null);
        Task PopAsync();
        Task LoginAsync();
        /// <summary>
        /// This overload takes a login result, and NavigateToLogin defaults to true when the caller
        /// leaves it out.
        /// </summary>
        Task LoginAsync(LoginResult loginResult, bool NavigateToLogin = true);
        Task LoginRedirectAsync();
        Task TenantRedirectAsync();
        Task TenantRedirectShellPopUpAsync();
        Task LogoutAsync();
        Task PushPageAsync(object Page);
        Task PushModelAsync(object Page);
        Task ChangeCurrentPage(object Page);
        Task PushModalAsync(string Path);
        Task GoBackAsync();
        Task ReLoginOnTokenExpiry();
    }
}
