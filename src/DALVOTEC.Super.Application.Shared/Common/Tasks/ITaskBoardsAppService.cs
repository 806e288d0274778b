/*
 * Declares the ABP application service contract for task boards and the buckets they hold. Besides
 * board CRUD it covers adding, editing, deleting and listing buckets, saving board and bucket
 * positions, and acting on a task inside a bucket (delete, complete, repeat). The bucket-level
 * task calls identify a task by board id, bucket id and task id together.
 */
using Abp.Application.Services;
using System.Threading.Tasks;
using DALVOTEC.Super.Common.Tasks.Dtos;
using Abp.Application.Services.Dto;
using System;
using DALVOTEC.Super.Common.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.Tasks
{
    public interface ITaskBoardsAppService : IApplicationService
    {
        Task<PagedResultDto<GetTaskBoardForViewDto>> GetAll(GetAllTaskBoardsInput input);

        Task<GetTaskBoardForViewDto> GetForView(Guid id);

        Task<GetTaskBoardForEditOutput> GetForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditTaskBoardDto input);

        Task Delete(EntityDto<Guid> input);

        Task AddBucket(CreateOrEditTaskBucketDto input);

        /// <summary>
        /// Both parameters are Guids, bucket first and board second, so swapped arguments still
        /// compile.
        /// </summary>
        Task DeleteBucket(Guid bucket, Guid taskBoard);

        Task EditBucket(CreateOrEditTaskBucketDto input);

        Task UpdateTaskChecklistItem(UpdateTaskCheclistItemDTO input);
        Task<PagedResultDto<GetTaskBucketForViewDto>> GetAllBucket(GetAllTaskBoardsInput input);

        /// <summary>
        /// Takes the whole list of bucket view DTOs in one call, so positions are saved as a batch.
        /// </summary>
        Task UpdateBoardandBucketPosition(List<GetTaskBucketForViewDto> input);

        /// <summary>
        /// isTaskList says whether taskID refers to a task list; isDeleteTaskList is a second flag
        /// passed alongside it.
        /// </summary>
        Task DeleteTaskFromBucket(Guid taskBoardId, Guid bucketId, Guid taskID, bool isTaskList, bool isDeleteTaskList);

        Task CompleteTaskFromBucket(Guid taskBoardId, Guid bucketId, Guid taskID, bool isTaskList);

        Task RepeatTaskFromBucket(Guid taskBoardId, Guid bucketId, Guid taskID, bool isTaskList);
    }
}
