/*
 * Fetches the school website's content from the portal's Website routes. Each public method pairs
 * one route constant with a result type and hands both to the private Get. Get builds the query
 * from the paging input, sends it with the bearer token read from the shared MobileGlobalSettings,
 * and returns the Result of the RootResponse envelope.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.App.Shared.Constants;
using DALVOTEC.Super.App.Shared.DataService.Http;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Models;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.OldDb.Website.Dto;
using System.Text;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.ERPUsers;

/// <summary>
/// The school website's albums, videos, downloads and media from the portal's Website routes,
/// with the signed-in user's bearer token. Each call answers null when it fails.
/// </summary>
public class WebSiteAppService : IWebSiteAppService
{
    /// <summary>
    /// Read again inside every call, so a token stored after this service was built is still sent.
    /// </summary>
    private readonly MobileGlobalSettings _GlobalSettings;

    public WebSiteAppService(MobileGlobalSettings globalSettings)
    {
        _GlobalSettings = globalSettings;
    }

    public Task<PagedResultDto<WebAlbumDto>> GetAlbums(BasePagedAndSortedInput input)
        => Get<PagedResultDto<WebAlbumDto>>(ApiEndPointConstants.GetAlbums, input);

    /// <summary>
    /// The only call here whose result is a plain list rather than a paged result.
    /// </summary>
    public Task<List<WebAlbumImageDto>> GetAlbumImages(BasePagedAndSortedInput input)
        => Get<List<WebAlbumImageDto>>(ApiEndPointConstants.GetAlbumImages, input);

    public Task<PagedResultDto<WebDownloadDto>> GetDownloads(BasePagedAndSortedInput input)
        => Get<PagedResultDto<WebDownloadDto>>(ApiEndPointConstants.GetDownloads, input);

    public Task<PagedResultDto<WebDownloadDto>> GetDownloadFiles(BasePagedAndSortedInput input)
        => Get<PagedResultDto<WebDownloadDto>>(ApiEndPointConstants.GetDownloadFiles, input);

    public Task<PagedResultDto<WebMediaDto>> GetMedia(BasePagedAndSortedInput input)
        => Get<PagedResultDto<WebMediaDto>>(ApiEndPointConstants.GetMedia, input);

    public Task<PagedResultDto<WebVideoDto>> GetVideos(BasePagedAndSortedInput input)
        => Get<PagedResultDto<WebVideoDto>>(ApiEndPointConstants.GetVideos, input);

    private async Task<T> Get<T>(string route, BasePagedAndSortedInput input)
    {
        StringBuilder dynamicParams = new StringBuilder();
        // With MainAccountId 5, SessionId 3, Id "a b", SkipCount 0 and MaxResultCount 10, the
        // query is ?MainAccountId=5&SessionId=3&Id=a%20b&SkipCount=0&MaxResultCount=10; only Id is
        // escaped, and a null Id is sent empty.
        dynamicParams.Append("?MainAccountId=" + input.MainAccountId.ToString());
        dynamicParams.Append("&SessionId=" + input.SessionId.ToString());
        dynamicParams.Append("&Id=" + Uri.EscapeDataString(input.Id ?? string.Empty));
        dynamicParams.Append("&SkipCount=" + input.SkipCount.ToString());
        dynamicParams.Append("&MaxResultCount=" + input.MaxResultCount.ToString());

        // While UserInfoDto is unset (null), a null token is passed.
        var result = await new HttpClientService<RootResponse<T>, BasePagedAndSortedInput>(ApiEndPointConstants.ServerBaseUrl, null, _GlobalSettings.UserInfoDto?.IdentityAccessToken, _GlobalSettings).GetAsync(ApiEndPointConstants.ServerBaseUrl + route, dynamicParams);

        // Only the envelope's Result leaves this method; Success and UnAuthorizedRequest stay
        // here.
        return result.Result;
    }
}
