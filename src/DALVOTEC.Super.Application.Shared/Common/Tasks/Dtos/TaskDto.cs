/*
 * Full read model of a task, keyed by a Guid from EntityDto<Guid>. It carries the validated name
 * and description, responsible users as EmployeeDto objects, notes, comments, checklist, dates,
 * progress, status, tags, schedule, and client and patient ids. It nests its bucket as a
 * TaskBucketDto, which in turn holds the board id.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.HR.Dtos;
using DALVOTEC.Super.Tariffs;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskDto : EntityDto<Guid>
    {
        [Required]
        [StringLength(255, MinimumLength = 1)]
        public virtual string Name { get; set; }

        [StringLength(1000, MinimumLength = 1)]
        public virtual string Description { get; set; }
        /// <summary>
        /// Assignees are full employee objects here, whereas the create and edit DTOs send ids
        /// only.
        /// </summary>
        public virtual ICollection<EmployeeDto> ResponsibleUsers { get; set; }
        public virtual ICollection<NoteDto> Notes { get; set; }

        public virtual ICollection<TaskCommentDto> Comments { get; set; }

        public virtual ICollection<TaskChecklistItemDto> Checklist { get; set; }

        public virtual DateTime? DueDateTime { get; set; }
        public virtual DateTime? StartTime { get; set; }

        public virtual TaskProgress Progress { get; set; }
        public virtual bool? IsRecurring { get; set; }

        public virtual string SchedulePattern { get; set; }

        public virtual decimal? ReminderMinutes { get; set; }

        public virtual bool? SendEmailReminders { get; set; }

        /// <summary>
        /// Nested bucket; its TaskBoardId is the only board link this DTO carries.
        /// </summary>
        public virtual TaskBucketDto Bucket{ get; set; }

        public virtual DateTime? CreatedDate { get; set; }
        
        public virtual DateTime? CompletionDate { get; set; }

        public virtual string TaskDescription { get; set; }

        public virtual TaskStatus TaskStatus { get; set; }

        public virtual ICollection<TaskTagDto> TaskTags { get; set; }
        public virtual TaskScheduleDto TaskSchedule { get; set; }
        public virtual Guid? ClientId { get; set; }
        public virtual Guid? PatientId { get; set; }
    }
}
