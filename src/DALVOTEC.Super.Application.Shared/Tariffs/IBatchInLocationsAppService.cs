/*
 * Declares the contract for batch stock held at locations, keyed by Guid: paged listing, view and
 * edit fetches, a save, delete, and a variance update. It also covers moves between locations, an
 * Excel export, and location and batch lookups.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Tariffs
{
    public interface IBatchInLocationsAppService : IApplicationService
    {
        Task<PagedResultDto<GetBatchLocationForViewDto>> GetAll(GetAllBatchLocationsInput input);

		Task<GetBatchLocationForViewDto> GetBatchLocationForView(Guid id);

		Task<GetBatchLocationForEditOutput> GetBatchLocationForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditBatchLocationDto input);

		/// <summary>
		/// Takes a BatchVarianceDto rather than the CreateOrEdit DTO, so variance updates use their
		/// own input type.
		/// </summary>
		Task UpdateWithVariance(BatchVarianceDto input);

		Task Delete(EntityDto<Guid> input);

		/// <summary>
		/// Takes one input DTO for the whole move and returns no result beyond Task completion.
		/// </summary>
		Task MoveBetweeenLocations(MoveBatchItemsBetweeenLocationsInput input);
		Task<FileDto> GetBatchLocationsToExcel(GetAllBatchLocationsForExcelInput input);

        /// <summary>
        /// Both lookup members take GetAllForLookupTableInput and return pages for picker tables.
        /// </summary>
        Task<PagedResultDto<BatchLocationLocationLookupTableDto>> GetAllLocationForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<BatchLocationBatchLookupTableDto>> GetAllBatchForLookupTable(GetAllForLookupTableInput input);

    }
}
