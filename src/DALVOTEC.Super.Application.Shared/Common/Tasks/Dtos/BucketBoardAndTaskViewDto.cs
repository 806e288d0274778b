/*
 * Describes a bucket move as before-and-after snapshots. Each BucketAndTaskDto gives its board,
 * position index and ordered entries, and each entry can point to a task or to a task list.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class BucketBoardAndTaskViewDto
    {
        public bool IsBucketPositionUpdate { get; set; }
        public BucketAndTaskDto OldBucket { get; set; }
        public BucketAndTaskDto NewBucket { get; set; }
    }

    public class BucketAndTaskDto
    {
        public Guid TaskBoardId { get; set; }

        public int PositionIndex { get; set; }
        public ICollection<TaskAndTaskListPositionView> Tasks { get; set; }
    }

    public class TaskAndTaskListPositionView
    {
        public Guid? BucketId { get; set; }
        public int OrderNo { get; set; }
        /// <summary>
        /// Both ids are nullable, so an entry can carry a task id, a task-list id or neither, with
        /// IsTaskList kept alongside them as a plain flag.
        /// </summary>
        public virtual bool IsTaskList { get; set; }
        public virtual Guid? TaskId { get; set; }
        public virtual Guid? TaskListId { get; set; }
    }
}
