/*
 * Declares the contract for tag maps, keyed by Guid: paged listing, view and edit fetches, a
 * combined save, delete, and two paged lookups for choosing a bookmark and a tag.
 * IApplicationService lets ABP register implementations by convention.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tags.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Tags
{
    public interface ITagMapsAppService : IApplicationService
    {
        Task<PagedResultDto<GetTagMapForViewDto>> GetAll(GetAllTagMapsInput input);

        Task<GetTagMapForViewDto> GetTagMapForView(Guid id);

        Task<GetTagMapForEditOutput> GetTagMapForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditTagMapDto input);

        Task Delete(EntityDto<Guid> input);

        /// <summary>
        /// Both lookups take GetAllForLookupTableInput and return pages, so a picker can fill a tag
        /// map's two references from these calls.
        /// </summary>
        Task<PagedResultDto<TagMapBookmarkLookupTableDto>> GetAllBookmarkForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<TagMapTagLookupTableDto>> GetAllTagForLookupTable(GetAllForLookupTableInput input);

    }
}
