using DALVOTEC.Super.App.MelveZa.Services;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace SharedPages.Host
{
    public static class SharedPagesHostServices
    {
        /// <summary>
        /// The shared pages' services in a web host. Each browser's circuit has its own
        /// MobileGlobalSettings, so one user's school and sign-in never reach another.
        /// </summary>
        public static IServiceCollection AddSharedPagesHost(this IServiceCollection services)
        {
            services.AddSharedPages();
            services.AddScoped<MobileGlobalSettings>();
            services.AddSingleton<IPath, DbPath>();
            services.AddScoped<INodeService, NodeService>();
            services.AddSingleton<INotificationRepostiory, NotificationRepository>();
            services.AddHttpContextAccessor();
            services.AddLocalization();
            return services;
        }
    }
}
