/*
 * Sends one JSON request to the portal and turns each outcome into a TOut. GetAsync and PostAsync
 * build the request. SendAsync adds the bearer header, sends it and deserializes the body. Failure
 * builds the fallback answer when no usable body came back.
 */
using DALVOTEC.Super.App.Shared.DataService.Repositories.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace DALVOTEC.Super.App.Shared.DataService.Http;

/// <summary>
/// One call to the portal. The answer is always a TOut (a RootResponse): when the call fails it
/// carries Success false, and UnAuthorizedRequest true on a 401. JSON goes through Newtonsoft.
/// </summary>
public class HttpClientService<TOut, TIn> : IHttpClientService<TOut, TIn>
{
    private readonly string _bearerToken;

    public HttpClientService(string baseUrl, HttpMessageHandler handler, string bearerToken, MobileGlobalSettings settings)
    {
        _bearerToken = bearerToken;
    }

    /// <summary>
    /// The end point is a whole address; the query builder holds the query string, starting with "?".
    /// </summary>
    public Task<TOut> GetAsync(string apiEndPoint, StringBuilder urlBuilder_, CacheRequest cacheRequest = null, CancellationToken cancellationToken = default)
    {
        // Appending the builder uses its text, e.g. ".../api/x" plus "?id=5". A null builder adds
        // nothing.
        return SendAsync(new HttpRequestMessage(HttpMethod.Get, apiEndPoint + urlBuilder_), cancellationToken);
    }

    public Task<TOut> PostAsync(string apiEndPoint, TIn inputParameter, CancellationToken cancellationToken = default)
    {
        // The body uses Newtonsoft's default settings, so property names go out as declared.
        var request = new HttpRequestMessage(HttpMethod.Post, apiEndPoint)
        {
            Content = new StringContent(JsonConvert.SerializeObject(inputParameter), Encoding.UTF8, "application/json")
        };
        return SendAsync(request, cancellationToken);
    }

    private async Task<TOut> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        using var client = new HttpClient();
        // A null or empty token sends no Authorization header, e.g. before sign-in.
        if (!string.IsNullOrEmpty(_bearerToken))
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _bearerToken);
        }

        HttpStatusCode status;
        string body;
        try
        {
            using var response = await client.SendAsync(request, cancellationToken);
            status = response.StatusCode;
            body = await response.Content.ReadAsStringAsync(cancellationToken);
        }
        catch (HttpRequestException ex)
        {
            // Only HttpRequestException, such as no connection, becomes a failure here, with
            // UnAuthorizedRequest false.
            Console.WriteLine("\tERROR {0}", ex.Message);
            return Failure(false);
        }

        try
        {
            // Any body that parses to a TOut is returned whatever the status code, so the portal's
            // own error answers pass through unchanged.
            var answer = JsonConvert.DeserializeObject<TOut>(body);
            if (answer != null)
            {
                return answer;
            }
        }
        catch (JsonException)
        {
        }

        // An empty or non-JSON body lands here, e.g. a bare 401 gives success false with
        // unAuthorizedRequest true.
        return Failure(status == HttpStatusCode.Unauthorized);
    }

    private static TOut Failure(bool unAuthorizedRequest)
    {
        // Built from a JObject, so it fits any TOut. Newtonsoft matches names ignoring case, which
        // fills Success and UnAuthorizedRequest.
        return new JObject { ["success"] = false, ["unAuthorizedRequest"] = unAuthorizedRequest }.ToObject<TOut>();
    }
}
