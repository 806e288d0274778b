/*
 * Declares the ABP application service contract for scheduled communications: CRUD and Excel
 * export, a paged template lookup, and a call that queues and sends a communication to an account.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Correspondence.Dtos;
using DALVOTEC.Super.Dto;
namespace DALVOTEC.Super.Correspondence
{
    public interface IScheduledCommunicationsAppService : IApplicationService
    {
        Task<PagedResultDto<GetScheduledCommunicationForViewDto>> GetAll(GetAllScheduledCommunicationsInput input);

        Task<GetScheduledCommunicationForViewDto> GetScheduledCommunicationForView(Guid id);

        Task<GetScheduledCommunicationForEditOutput> GetScheduledCommunicationForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditScheduledCommunicationDto input);

        Task Delete(EntityDto<Guid> input);

        Task<FileDto> GetScheduledCommunicationsToExcel(GetAllScheduledCommunicationsForExcelInput input);
        Task<PagedResultDto<ScheduledCommunicationTemplateLookupTableDto>> GetAllTemplateForLookupTable(GetAllForLookupTableInput input);
        /// <summary>
        /// petId is nullable, so a communication can be sent for an account with no pet;
        /// sendDuringBusinessHours is passed as a flag on each call.
        /// </summary>
        Task EnqueueAndSendCorrespondence(Guid communicationId, Guid accountId, Guid? petId, bool sendDuringBusinessHours);
	}
}
