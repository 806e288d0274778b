/*
 * Declares the contract for batch variances, keyed by Guid: paged listing, view and edit fetches,
 * a combined save, delete, an Excel export returned as a FileDto, and a paged batch lookup for
 * choosing the batch.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Tariffs
{
    public interface IBatchVariancesAppService : IApplicationService
    {
        Task<PagedResultDto<GetBatchVarianceForViewDto>> GetAll(GetAllBatchVariancesInput input);

		/// <summary>
		/// Takes a bare Guid, while the edit and delete members take EntityDto&lt;Guid&gt;.
		/// </summary>
		Task<GetBatchVarianceForViewDto> GetBatchVarianceForView(Guid id);

		Task<GetBatchVarianceForEditOutput> GetBatchVarianceForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditBatchVarianceDto input);

		Task Delete(EntityDto<Guid> input);

		/// <summary>
		/// Uses its own export input type and returns a FileDto rather than the rows themselves.
		/// </summary>
		Task<FileDto> GetBatchVariancesToExcel(GetAllBatchVariancesForExcelInput input);

        Task<PagedResultDto<BatchVarianceBatchLookupTableDto>> GetAllBatchForLookupTable(GetAllForLookupTableInput input);

    }
}
