/*
 * Declares cache administration calls: list the caches as CacheDto items, clear one cache chosen
 * by the string Id of an EntityDto, or clear all of them.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Caching.Dto;

namespace DALVOTEC.Super.Caching
{
    public interface ICachingAppService : IApplicationService
    {
        ListResultDto<CacheDto> GetAllCaches();

        Task ClearCache(EntityDto<string> input);

        Task ClearAllCaches();
    }
}
