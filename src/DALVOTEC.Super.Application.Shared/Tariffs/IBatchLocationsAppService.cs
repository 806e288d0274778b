/*
 * Declares the contract for batch-location records, keyed by Guid: paged listing, view and edit
 * fetches, a save, delete, and an update that applies a batch variance. It also covers moves
 * between locations, an Excel export, and paged location and batch lookups.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Payments;
using DALVOTEC.Super.Tariffs.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Tariffs
{
    public interface IBatchLocationsAppService : IApplicationService
    {
        Task<PagedResultDto<GetBatchLocationForViewDto>> GetAll(GetAllBatchLocationsInput input);

		Task<GetBatchLocationForViewDto> GetBatchLocationForView(Guid id);

		Task<GetBatchLocationForEditOutput> GetBatchLocationForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditBatchLocationDto input);

		/// <summary>
		/// Uses BatchVarianceDto as its input, a separate type from the one CreateOrEdit takes.
		/// </summary>
		Task UpdateWithVariance(BatchVarianceDto input);

		Task Delete(EntityDto<Guid> input);

		/// <summary>
		/// Takes all move details in a single input object and yields only a completed or faulted
		/// Task.
		/// </summary>
		Task MoveBetweeenLocations(MoveBatchItemsBetweeenLocationsInput input);
		Task<FileDto> GetBatchLocationsToExcel(GetAllBatchLocationsForExcelInput input);

        /// <summary>
        /// The two lookup members share GetAllForLookupTableInput and return paged results for
        /// pickers.
        /// </summary>
        Task<PagedResultDto<BatchLocationLocationLookupTableDto>> GetAllLocationForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<BatchLocationBatchLookupTableDto>> GetAllBatchForLookupTable(GetAllForLookupTableInput input);

    }
}
