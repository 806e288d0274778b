/*
 * Describes a bucket: name, position, tenant, owning board, nullable task and task-list ids, and
 * an IsTaskList flag. Its Guid Id comes from EntityDto<Guid>.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskBucketDto : EntityDto<Guid>
    {
        public virtual string Name { get; set; }
        public virtual int PositionIndex { get; set; }
        public int TenantId { get; set; }
        public Guid TaskBoardId { get; set; }
        public bool IsTaskList { get; set; }
        public Guid? TaskId { get; set; }
        public Guid? TaskListId { get; set; }
    }
}
