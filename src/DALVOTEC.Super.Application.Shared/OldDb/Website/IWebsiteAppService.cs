/*
 * Declares an ABP application service that reads website content: albums, album photos, media,
 * banners and downloads. Each comes back as an unpaged IEnumerable with no input, and albums and
 * album photos share WebAlbumImageDto.
 */
using Abp.Application.Services;
using DALVOTEC.Super.OldDb.Website.Dto;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVOTEC.Super.OldDb.Website
{
    public interface IWebsiteAppService : IApplicationService
    {
        Task<IEnumerable<WebAlbumImageDto>> GetAlbums();
        Task<IEnumerable<WebAlbumImageDto>> GetAlbumPhotos();
        Task<IEnumerable<WebMediaDto>> GetMedias();
        Task<IEnumerable<WebBannerDto>> GetBanners();
        Task<IEnumerable<WebDownloadDto>> GetDownloads();
    }
}
