/*
 * Declares the contract for bookmarks, keyed by Guid: a paged listing, view and edit fetches, a
 * combined save, delete, and an Excel export returned as a FileDto. IApplicationService lets ABP
 * register implementations by convention.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Tags.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Tags
{
    public interface IBookmarksAppService : IApplicationService
    {
        Task<PagedResultDto<GetBookmarkForViewDto>> GetAll(GetAllBookmarksInput input);

        Task<GetBookmarkForViewDto> GetBookmarkForView(Guid id);

        Task<GetBookmarkForEditOutput> GetBookmarkForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditBookmarkDto input);

        Task Delete(EntityDto<Guid> input);

        /// <summary>
        /// Takes its own export input type, separate from GetAllBookmarksInput, and returns a
        /// FileDto describing the generated file.
        /// </summary>
        Task<FileDto> GetBookmarksToExcel(GetAllBookmarksForExcelInput input);
    }
}
