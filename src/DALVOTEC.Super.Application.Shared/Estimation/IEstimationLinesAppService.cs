/*
 * Declares the ABP application service for estimation lines, keyed by Guid. It offers paged
 * listing, view and edit reads, CreateOrEdit, delete and Excel export, plus two paged lookups.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Estimation.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Estimation
{
    
    public interface IEstimationLinesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetEstimationLineForViewDto>> GetAll(GetAllEstimationLinesInput input);
        
        Task<GetEstimationLineForViewDto> GetEstimationLineForView(Guid id);
		
		Task<GetEstimationLineForEditOutput> GetEstimationLineForEdit(EntityDto<Guid> input);
		
		Task CreateOrEdit(CreateOrEditEstimationLineDto input);
		
		Task Delete(EntityDto<Guid> input);

        Task<FileDto> GetEstimationLinesToExcel(GetAllEstimationLinesForExcelInput input);
		
		/// <summary>
		/// Paged lookup of estimates; both lookups take the same GetAllForLookupTableInput.
		/// </summary>
		Task<PagedResultDto<EstimationLineEstimateLookupTableDto>> GetAllEstimateForLookupTable(GetAllForLookupTableInput input);

		/// <summary>
		/// Paged lookup of pets, returning a row type distinct from the pet lookup in the estimates
		/// service.
		/// </summary>
		Task<PagedResultDto<EstimationLinePetLookupTableDto>> GetAllPetForLookupTable(GetAllForLookupTableInput input);
		
    }
}
