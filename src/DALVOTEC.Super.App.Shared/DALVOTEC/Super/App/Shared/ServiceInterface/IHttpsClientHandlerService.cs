/*
 * Supplies a platform-specific HTTP message handler for building HTTP clients.
 */
using System.Net.Http;

namespace DALVOTEC.Super.App.Shared.ServiceInterface;

public interface IHttpsClientHandlerService
{
    HttpMessageHandler GetPlatformMessageHandler();
}
