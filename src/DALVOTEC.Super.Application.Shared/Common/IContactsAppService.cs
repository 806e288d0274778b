/*
 * Declares the ABP application service contract for contacts, with the usual listing, view, edit,
 * delete and Excel export members plus calls that attach, detach or mark a contact as primary for
 * an owning entity.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Dto;
namespace DALVOTEC.Super.Common
{
    public interface IContactsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetContactForViewDto>> GetAll(GetAllContactsInput input);

        Task<GetContactForViewDto> GetContactForView(Guid id);

		Task<GetContactForEditOutput> GetContactForEdit(EntityDto<Guid> input);

		/// <summary>
		/// entityName and entityId are optional string parameters defaulting to null, so callers
		/// can omit them.
		/// </summary>
		Task CreateOrEdit(CreateOrEditContactDto input, string entityName = null, string entityId = null);

		Task Delete(EntityDto<Guid> input, string entityName = null, string entityId = null);

		Task<FileDto> GetContactsToExcel(GetAllContactsForExcelInput input);
        /// <summary>
        /// Identifies the owning entity by a single Guid, unlike the string pair taken by
        /// CreateOrEdit and Delete.
        /// </summary>
        Task CreateForEntity(CreateOrEditContactDto input, Guid entityGuid);
        Task DeleteForEntity(DeleteForEntityDto input);
        Task SetAsPrimaryForEntity(SetAsPrimaryForEntityDto input);
    }
}
