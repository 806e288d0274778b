/*
 * One bucket entry holding nullable ids for a task and a task list, a view object for each, the
 * IsTaskList flag, an order number and the board id.
 */
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Tariffs;
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskAndTaskListBucket
    {
        public virtual Guid Id { get; set; }

        public virtual bool IsTaskList { get; set; }
        public int orderNumber { get; set; }

        public virtual Guid? TaskId { get; set; }
        public virtual Guid? TaskListId { get; set; }
        public TaskForViewDto task { get; set; }
        public TaskListDto taskListTasks { get; set;}
        public Guid boardId { get; set; }
    }
}
