using System.Linq;
using System.Threading.Tasks;
using CampusServer;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.Constants;
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    /// <summary>
    /// The servers' stand-in, started in-process on 127.0.0.1 with a fresh copy of its seed, and
    /// the app's server settings pointed at it. Test classes that use it share the "Campus"
    /// collection, so they run one at a time.
    /// </summary>
    public class CampusServerFixture : IAsyncLifetime
    {
        private WebApplication _app;

        public string Url { get; private set; }
        public CampusStore Store { get; private set; }

        public async Task InitializeAsync()
        {
            _app = CampusServerApp.Create(new[] { "--urls", "http://127.0.0.1:0" });
            await _app.StartAsync();
            Url = _app.Urls.First().TrimEnd('/') + "/";
            Store = _app.Services.GetRequiredService<CampusStore>();
            ApiEndPointConstants.ServerBaseUrl = Url;
            NodeApiConsts.restapi = Url;
            NodeApiConsts.upload_url = Url;
        }

        public async Task DisposeAsync() => await _app.DisposeAsync();

        /// <summary>
        /// The shared library's services as a host registers them.
        /// </summary>
        public static ServiceProvider SharedServices()
        {
            TestEnvironment.FreshDataFolder();
            var services = new ServiceCollection();
            services.AddSharedPages();
            services.AddSingleton<MobileGlobalSettings>();
            services.AddSingleton<IPath, DbPath>();
            return services.BuildServiceProvider();
        }
    }

    [CollectionDefinition("Campus")]
    public class CampusCollection
    {
    }
}
