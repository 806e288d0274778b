/*
 * Declares the website content queries for albums, album images, downloads, download files, media
 * and videos, each taking the same paged, sorted input.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.OldDb.Website.Dto;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.ERPUsers;

public interface IWebSiteAppService
{
    Task<PagedResultDto<WebAlbumDto>> GetAlbums(BasePagedAndSortedInput input);

    /// <summary>
    /// Unlike the other queries, this returns a plain list, so no total count comes back.
    /// </summary>
    Task<List<WebAlbumImageDto>> GetAlbumImages(BasePagedAndSortedInput input);

    Task<PagedResultDto<WebDownloadDto>> GetDownloads(BasePagedAndSortedInput input);

    Task<PagedResultDto<WebDownloadDto>> GetDownloadFiles(BasePagedAndSortedInput input);

    Task<PagedResultDto<WebMediaDto>> GetMedia(BasePagedAndSortedInput input);

    Task<PagedResultDto<WebVideoDto>> GetVideos(BasePagedAndSortedInput input);
}
