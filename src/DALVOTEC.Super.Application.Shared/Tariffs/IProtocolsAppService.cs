/*
 * Declares the protocol operations, with protocols keyed by Guid. Unlike the other tariff services
 * here, creation and update are split into separate Create and Update calls, both taking
 * CreateOrEditProtocolDto, so the caller chooses the operation. Several lookups return the same
 * ProtocolPossibleItemsOutputDto row type, so results for stock, services, protocols and diagnoses
 * share one shape.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IProtocolsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetProtocolForViewDto>> GetAll(GetAllProtocolsInput input);

        Task<GetProtocolForViewDto> GetProtocolForView(Guid id);

		Task<GetProtocolForEditOutput> GetProtocolForEdit(EntityDto<Guid> input);

		Task Create(CreateOrEditProtocolDto input);

		Task Update(CreateOrEditProtocolDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetProtocolsToExcel(GetAllProtocolsForExcelInput input);

		
		Task<PagedResultDto<ProtocolPossibleItemsOutputDto>> GetAllStockForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<ProtocolPossibleItemsOutputDto>> GetAllServiceForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<ProtocolPossibleItemsOutputDto>> GetAllProtocolsForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<ProtocolPossibleItemsOutputDto>> GetAllDiagnosesForLookupTable(GetAllForLookupTableInput input);
		
		/// <summary>
		/// Takes its own input type, GetAllPossibleProtocolItemsForLookupTableDto, instead of the
		/// shared GetAllForLookupTableInput, yet returns the same row type as the four lookups
		/// above.
		/// </summary>
		Task<PagedResultDto<ProtocolPossibleItemsOutputDto>> GetAllProtocolItemsForLookupTable(GetAllPossibleProtocolItemsForLookupTableDto input);

        Task<PagedResultDto<ProtocolTaskListLookupTableDto>> GetAllTaskListForLookupTable(GetAllForLookupTableInput input);
        Task<PagedResultDto<CategoryLookupTableDto>> GetAllCategoriesForLookupTable(GetAllForLookupTableInput input);
        /// <summary>
        /// Takes a bare Guid rather than an EntityDto&lt;Guid&gt; wrapper.
        /// </summary>
        Task ChangeCategoryActivation(Guid inputId);
        Task<GetProtocolComponentForViewDto> GetProtocolComponentForView(GetProtocolComponentForViewInputDto input);
    }
}
