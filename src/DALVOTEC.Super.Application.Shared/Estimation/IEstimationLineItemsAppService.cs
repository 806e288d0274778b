/*
 * Declares the ABP application service for estimation line items, keyed by Guid. It offers paged
 * listing, view and edit reads, a combined write, delete, Excel export and a paged lookup of
 * estimation lines.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Estimation.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Estimation
{
    
    public interface IEstimationLineItemsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetEstimationLineItemForViewDto>> GetAll(GetAllEstimationLineItemsInput input);
        
        /// <summary>
        /// Returns the same DTO type that GetAll pages, so one row and the list entries share a
        /// shape.
        /// </summary>
        Task<GetEstimationLineItemForViewDto> GetEstimationLineItemForView(Guid id);
		
		Task<GetEstimationLineItemForEditOutput> GetEstimationLineItemForEdit(EntityDto<Guid> input);
		
		/// <summary>
		/// The same DTO serves both creating and updating a line item.
		/// </summary>
		Task CreateOrEdit(CreateOrEditEstimationLineItemDto input);
		
		Task Delete(EntityDto<Guid> input);

        Task<FileDto> GetEstimationLineItemsToExcel(GetAllEstimationLineItemsForExcelInput input);
		
		Task<PagedResultDto<EstimationLineItemEstimationLineLookupTableDto>> GetAllEstimationLineForLookupTable(GetAllForLookupTableInput input);
		
    }
}
