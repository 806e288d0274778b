/*
 * Declares the client service. Besides the shared list, view, edit, create-or-edit, delete and
 * Excel export calls, it offers a separate create call, paged lookups of pets and contacts, a list
 * of client titles and a ClientDto read by Id.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.ClientPatientManagement
{
    public interface IClientsAppService : IApplicationService 
    {
		/// <summary>
		/// Unlike CreateOrEdit, which returns nothing, this call returns an EntityDto&lt;Guid&gt;,
		/// so the caller gets back an Id it can use in later calls.
		/// </summary>
		Task<EntityDto<Guid>> CreateClient(CreateClientInput input);
        Task<PagedResultDto<GetClientForViewDto>> GetAll(GetAllClientsInput input);

        Task<GetClientForViewDto> GetClientForView(Guid id);

		Task<GetClientForEditOutput> GetClientForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditClientDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetClientsToExcel(GetAllClientsForExcelInput input);

		
		Task<PagedResultDto<ClientPetLookupTableDto>> GetAllPetForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<ClientContactLookupTableDto>> GetAllContactForLookupTable(GetAllForLookupTableInput input);

		
        /// <summary>
        /// Returns plain title strings rather than paged rows, so the caller receives the whole set
        /// at once.
        /// </summary>
        Task<System.Collections.Generic.ICollection<string>> GetClientTitles();
        /// <summary>
        /// Takes the Id as a bare Guid rather than an EntityDto, and returns ClientDto instead of
        /// the view or edit DTOs.
        /// </summary>
        Task<ClientDto> GetClientDto(Guid inputId);
    }
}
