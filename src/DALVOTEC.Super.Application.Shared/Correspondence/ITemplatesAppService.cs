/*
 * Declares the ABP application service contract for correspondence templates: the usual CRUD and
 * Excel export, plus building a message from a template for a given client and pet.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Correspondence.Dtos;
using DALVOTEC.Super.Dto;
namespace DALVOTEC.Super.Correspondence
{
    public interface ITemplatesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetTemplateForViewDto>> GetAll(GetAllTemplatesInput input);

        Task<GetTemplateForViewDto> GetTemplateForView(Guid id);

		Task<GetTemplateForEditOutput> GetTemplateForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditTemplateDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetTemplatesToExcel(GetAllTemplatesForExcelInput input);
        /// <summary>
        /// tenantId is an optional int, while client and pet ids are required Guids.
        /// </summary>
        Task<MessageDto> BuildMessage(Guid templateId, Guid targetClientId, Guid targetPetId, int? tenantId);

    }
}
