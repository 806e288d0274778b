/*
 * Declares the ABP application service contract for task templates: paged listing, view and edit
 * loads, create-or-edit, deletion and Excel export.
 */
using Abp.Application.Services;
using System;
using System.Threading.Tasks;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Tasks.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Common.Tasks
{
    public interface ITaskTemplatesAppService : IApplicationService
    {
        Task<PagedResultDto<GetTaskTemplateForViewDto>> GetAll(GetAllTaskTemplatesInput input);

        Task<GetTaskTemplateForViewDto> GetTaskTemplateForView(Guid id);

        Task<GetTaskTemplateForEditOutput> GetTaskTemplateForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditTaskTemplateDto input);

        Task Delete(EntityDto<Guid> input);

        Task<FileDto> GetTaskTemplatesToExcel(GetAllTaskTemplatesForExcelInput input);

    }
}
