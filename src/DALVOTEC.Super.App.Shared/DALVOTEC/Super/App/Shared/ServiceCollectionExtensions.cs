/*
 * Adds the shared library's services to one IServiceCollection and returns it for chaining: local
 * repositories as singletons, portal app services as transients, and layout and navigation as
 * scoped.
 */
using DALVOTEC.Super.App.Shared.DataService.Repositories.ERPUsers;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.App.Shared.Services;
using DALVOTEC.Super.ERPUser;
using Microsoft.Extensions.DependencyInjection;

namespace DALVOTEC.Super.App.Shared
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Registers what the shared library owns. The host adds MobileGlobalSettings and IPath;
        /// an app may replace the web INavigationService and IHttpsClientHandlerService with its
        /// own.
        /// </summary>
        public static IServiceCollection AddSharedPages(this IServiceCollection services)
        {
            services.AddSingleton<IUserRepository, UserRepository>();
            services.AddSingleton<IUserMenuRepository, UserMenuRepository>();
            services.AddSingleton<IUserSessionRepository, UserSessionRepository>();
            services.AddSingleton<IProfileRepository, ProfileRepository>();
            services.AddSingleton<IHolidayRepository, HolidayRepository>();
            services.AddSingleton<IHolidaysRepository, HolidaysRepository>();
            // As singletons, the attendance repositories run their base constructor once per
            // container; that constructor opens the shared connection and creates the table.
            services.AddSingleton<IStudentAttendanceRepository, StudentAttendanceRepository>();
            services.AddSingleton<IAttendanceRepository, AttendanceRepository>();

            services.AddTransient<IERPUserAppService, ERPUserAppService>();
            services.AddTransient<IWebSiteAppService, WebSiteAppService>();

            services.AddScoped<ILayoutManager, LayoutManager>();
            services.AddScoped<NavBarLeftInjectableMenu>();

            // Scoped, as its NavigationManager and IJSRuntime are scoped services in a Blazor
            // host.
            services.AddScoped<INavigationService, WebNavigationService>();
            // An app that registers its own implementation after this call replaces this one,
            // since resolving a single service takes the last registration.
            services.AddSingleton<IHttpsClientHandlerService, WebHttpsClientHandlerService>();
            return services;
        }
    }
}
