using System.Net.Http;
using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace DALVOTEC.Super.App.Shared.Services
{
    /// <summary>
    /// A web host's HTTP handler: the framework's own.
    /// </summary>
    public class WebHttpsClientHandlerService : IHttpsClientHandlerService
    {
        public HttpMessageHandler GetPlatformMessageHandler() => new HttpClientHandler();
    }
}
