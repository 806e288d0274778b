/*
 * Read model of a task list keyed by a Guid from EntityDto<Guid>. It carries its bucket, validated
 * name and description, member tasks as TaskDto objects, role ids, notes, manager, status flags,
 * reminder settings, due date, schedule, tags, client and patient ids, and a complete-lane flag.
 * TaskAndTaskListBucket holds it as the taskListTasks view.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Tariffs;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskListDto : EntityDto<Guid>
    {
        [StringLength(255, MinimumLength = 1)]
        public string Name { get; set; }

        public virtual TaskBucketDto Bucket { get; set; }

        [StringLength(1000, MinimumLength = 1)]
        public string Description { get; set; }

        public ICollection<TaskDto> Tasks { get; set; }
        /// <summary>
        /// Role ids are int here but long in GetTaskListForViewDto.
        /// </summary>
        public ICollection<int> ResponsibleRoleIds { get; set; }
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
        public virtual DateTime? DueDateTime { get; set; }
        public virtual TaskScheduleDto TaskSchedule { get; set; }

        public virtual ICollection<TaskTagDto> TaskTags { get; set; }
        /// <summary>
        /// ClientId and PatientId are non-nullable here, unlike the nullable ones in
        /// CreateOrEditTaskListDto, so they always carry a value.
        /// </summary>
        public virtual Guid ClientId { get; set; }
        public virtual Guid PatientId { get; set; }

        public bool IsCompleteLane { get; set; }

    }
}
