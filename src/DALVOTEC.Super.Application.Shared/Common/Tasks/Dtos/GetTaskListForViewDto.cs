/*
 * Shows a task list keyed by a non-nullable Guid from EntityDto<Guid>. It carries validated name
 * and description, its tasks as TaskTemplateDto objects, role ids, notes, manager, status flags
 * and reminder settings.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Tariffs;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetTaskListForViewDto : EntityDto<Guid>
    {
        [StringLength(255, MinimumLength = 1)]
        public string Name { get; set; }
        [StringLength(1000, MinimumLength = 1)]
        public string Description { get; set; }
        /// <summary>
        /// Tasks are template DTOs here and role ids are long values, while TaskListDto uses
        /// TaskDto objects and int role ids.
        /// </summary>
        public ICollection<TaskTemplateDto> Tasks { get; set; }
        public ICollection<long> ResponsibleRoleIds { get; set; }
        public ICollection<NoteDto> Notes { get; set; }
        public Guid? ManagerId { get; set; }
        public virtual bool IsCompleted { get; set; }

        public virtual bool IsRemoved { get; set; }

        public virtual bool IsBlocked { get; set; }

        public virtual bool IsRecurring { get; set; }

        public virtual string SchedulePattern { get; set; }

        public virtual decimal ReminderMinutes { get; set; }

        public virtual bool SendEmailReminders { get; set; }

        public virtual int? AssignedUserId { get; set; }
    }
}
