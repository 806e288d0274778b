/*
 * Declares the ABP application service for estimates, keyed by Guid. It offers paged listing, view
 * and edit reads, a single CreateOrEdit write, delete, Excel export as a FileDto and a paged pet
 * lookup.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Estimation.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Estimation
{
    
    public interface IEstimatesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetEstimateForViewDto>> GetAll(GetAllEstimatesInput input);
        
        /// <summary>
        /// Takes a bare Guid and returns GetAllEstimateForViewDto, a different type from the
        /// per-row DTO that GetAll pages.
        /// </summary>
        Task<GetAllEstimateForViewDto> GetEstimateForView(Guid id);
		
		Task<GetEstimateForEditOutput> GetEstimateForEdit(EntityDto<Guid> input);
		
		Task CreateOrEdit(CreateOrEditEstimateDto input);

		Task Delete(EntityDto<Guid> input);

        Task<FileDto> GetEstimatesToExcel(GetAllEstimatesForExcelInput input);
		
		Task<PagedResultDto<EstimatePetLookupTableDto>> GetAllPetForLookupTable(GetAllForLookupTableInput input);

    }
}
