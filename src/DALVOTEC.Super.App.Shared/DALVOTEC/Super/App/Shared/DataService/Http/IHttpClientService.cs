/*
 * Declares a generic HTTP contract: GET returns TOut from an endpoint, a URL builder and a cache
 * request, and POST sends a TIn body and returns TOut.
 */
using DALVOTEC.Super.App.Shared.DataService.Repositories.Models;
using System.Text;

namespace DALVOTEC.Super.App.Shared.DataService.Http;

public interface IHttpClientService<TOut, TIn>
{
    public Task<TOut> GetAsync(string apiEndPoint, StringBuilder urlBuilder_, CacheRequest cacheRequest, CancellationToken cancellationToken);
    public Task<TOut> PostAsync(string apiEndPoint, TIn inputParameter, CancellationToken cancellationToken);
}
