/*
 * Declares the ABP application service contract for task lists: CRUD and Excel export, paged
 * lookups of tasks and employees for building a list, and separate calls that replace a list's
 * responsible roles or its tasks.
 */
using Abp.Application.Services;
using System;
using System.Threading.Tasks;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Tasks.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Common.Tasks
{
    public interface ITaskListsAppService : IApplicationService
    {
        Task<PagedResultDto<GetTaskListForViewDto>> GetAll(GetAllTaskListsInput input);

        Task<GetTaskListForViewDto> GetTaskListForView(Guid id);

        Task<GetTaskListForEditOutput> GetTaskListForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditTaskListDto input);

        Task Delete(EntityDto<Guid> input);

        Task<FileDto> GetTaskListsToExcel(GetAllTaskListsForExcelInput input);

        Task<PagedResultDto<TaskListTaskLookupTableDto>> GetAllTaskForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<TaskListEmployeeLookupTableDto>> GetAllEmployeeForLookupTable(GetAllForLookupTableInput input);

        /// <summary>
        /// Responsible roles are updated through their own DTO instead of through CreateOrEdit.
        /// </summary>
        Task UpdateResponsibleRoles(UpdateResponsibleRolesOnTaskListDto input);

        /// <summary>
        /// Updates which tasks belong to a list, separately from the list's own fields.
        /// </summary>
        Task UpdateTasksInList(UpdateTasksInTaskListDto input);
    }
}
