/*
 * Links a tag Guid to a task-list Guid and carries the tag name; it has no Id of its own.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskListTagDto
    {
        public virtual Guid TagId { get; set; }
        public virtual Guid TaskListId { get; set; }
        public virtual string Name { get; set; }
    }
}
