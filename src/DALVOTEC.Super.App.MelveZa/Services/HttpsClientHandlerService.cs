using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace DALVOTEC.Super.App.MelveZa.Services;

/// <summary>
/// The handler the app's HTTP clients are built on.
/// </summary>
public class HttpsClientHandlerService : IHttpsClientHandlerService
{
    public HttpMessageHandler GetPlatformMessageHandler() => new HttpClientHandler();
}
