/*
 * Declares the ABP application service contract for tasks. Beyond CRUD and Excel export it adds
 * paged employee and tag lookups, note, comment and checklist-item management, moving a task
 * between buckets and updating its progress. Each sub-item operation takes its own small DTO.
 */
using Abp.Application.Services;
using System;
using System.Threading.Tasks;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Tasks.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Common.Tasks
{
    public interface ITasksAppService : IApplicationService
    {
        Task<PagedResultDto<GetTaskForViewDto>> GetAll(GetAllTasksInput input);

        Task<GetTaskForViewDto> GetTaskForView(Guid id);

        Task<GetTaskForEditOutput> GetTaskForEdit(EntityDto<Guid> input);

        /// <summary>
        /// Unlike the other CreateOrEdit contracts here, returns the resulting CreateOrEditTaskDto
        /// to the caller.
        /// </summary>
        Task<CreateOrEditTaskDto> CreateOrEdit(CreateOrEditTaskDto input);

        Task Delete(EntityDto<Guid> input);

        Task<FileDto> GetTasksToExcel(GetAllTasksForExcelInput input);

        Task<PagedResultDto<TaskEmployeeLookupTableDto>> GetAllEmployeeForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<TaskTagDto>> GetAllTaskTagsForLookupTable(GetAllForLookupTableInput input);

        Task AddNote(AddNoteDto input);

        Task RemoveNote(RemoveNoteDto input);

        /// <summary>
        /// Reuses AddNoteDto, so adding and editing a note share one input shape.
        /// </summary>
        Task EditNote(AddNoteDto input);

        Task AddComment(CreateOrEditTaskCommentDto input);

        Task RemoveComment(RemoveCommentDto input);

        /// <summary>
        /// Reuses CreateOrEditTaskCommentDto, the same input type as AddComment.
        /// </summary>
        Task EditComment(CreateOrEditTaskCommentDto input);

        Task AddCheckListItem(AddCheckListItemDto input);

        Task RemoveCheckListItem(RemoveCheckListItemDto input);

        Task UpdateCheckListItemStatus(UpdateCheckListItemDto input);

        Task MoveTaskToBucket(MoveTaskBucketDto input);
        Task UpdateTaskProgress(UpdateTaskProgressDto input);

    }
}
