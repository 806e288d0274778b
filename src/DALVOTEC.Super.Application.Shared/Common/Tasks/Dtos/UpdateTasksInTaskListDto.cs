/*
 * Pairs a task list Guid with one task Guid.
 */
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos;

public class UpdateTasksInTaskListDto
{
    public Guid TaskListId { get; set; }

    public Guid TaskId { get; set; }
}
