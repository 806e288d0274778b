/*
 * Declares the ABP application service contract for correspondence history records: paged listing,
 * view and edit loads, create-or-edit, deletion and Excel export, plus paged client and pet
 * lookups used when filling in a record.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Correspondence.Dtos;
using DALVOTEC.Super.Dto;
namespace DALVOTEC.Super.Correspondence
{
    public interface ICorrespondenceHistoryAppService : IApplicationService 
    {
        Task<PagedResultDto<GetCorrespondenceHistoryForViewDto>> GetAll(GetAllCorrespondenceHistoriesInput input);

        Task<GetCorrespondenceHistoryForViewDto> GetCorrespondenceHistoryForView(Guid id);

		Task<GetCorrespondenceHistoryForEditOutput> GetCorrespondenceHistoryForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditCorrespondenceHistoryDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetCorrespondenceHistoriesToExcel(GetAllCorrespondenceHistoriesForExcelInput input);

		
		/// <summary>
		/// Paged client lookup for choosing the client a history entry relates to.
		/// </summary>
		Task<PagedResultDto<CorrespondenceHistoryClientLookupTableDto>> GetAllClientForLookupTable(GetAllForLookupTableInput input);
		
		/// <summary>
		/// Paged pet lookup, the counterpart of the client lookup above.
		/// </summary>
		Task<PagedResultDto<CorrespondenceHistoryPetLookupTableDto>> GetAllPetForLookupTable(GetAllForLookupTableInput input);
		
    }
}
