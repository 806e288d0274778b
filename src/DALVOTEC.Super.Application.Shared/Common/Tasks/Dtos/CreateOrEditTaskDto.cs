/*
 * Holds the task fields sent when a task is created or edited, in two shapes. CreateOrEditTaskDto
 * inherits a nullable Guid Id from EntityDto<Guid?>, so it can arrive without one. It also adds
 * scheduling, tags, status, client and patient links, and user ids as long values.
 * CreateOrEditTaskInputDto has no Id and names the assignees as employee Guids instead. Both
 * validate Name as required and 1 to 255 characters long, and Description as 1 to 1000 characters
 * when it is present.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DALVOTEC.Super.Tariffs;
using DALVOTEC.Super.HR.Dtos;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class CreateOrEditTaskDto : EntityDto<Guid?>
    {

        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only text; StringLength then
        /// caps the length at 255 characters.
        /// </summary>
        [Required]
        [StringLength(255, MinimumLength = 1)]
        public virtual string Name { get; set; }

        /// <summary>
        /// StringLength passes null, so Description may be omitted entirely, but a non-null value
        /// must hold 1 to 1000 characters.
        /// </summary>
        [StringLength(1000, MinimumLength = 1)]
        public virtual string Description { get; set; }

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

        public bool IsTemplate { get; set; }


        /// <summary>
        /// User ids here are long values, while CreateOrEditTaskInputDto takes employee Guids.
        /// </summary>
        public List<long> ResponsibleUserIds { get; set; }

        
        public Guid BucketId { get; set; }

        /// <summary>
        /// Only the task-list link is nullable; BucketId is a plain Guid and always carries a
        /// value.
        /// </summary>
        public Guid? TaskListId { get; set; }

        public virtual DateTime? CreatedDate { get; set; }
        
        public virtual DateTime? CompletionDate { get; set; }
        
        public virtual string TaskDescription { get; set; }
        
        public virtual TaskStatus TaskStatus { get; set; }
        
        /// <summary>
        /// Tags and the schedule travel as full DTOs, so each tag brings its own Id, TaskId, name
        /// and colour.
        /// </summary>
        public virtual List<TaskTagDto> TaskTags{ get; set; }
        
        public virtual TaskScheduleDto TaskSchedule { get; set; }
        
        public virtual Guid? ClientId { get; set; }

        public virtual Guid? PatientId { get; set; }

        public virtual bool IsReturnDtoRequired { get; set; }

    }

    /// <summary>
    /// Carries the same validation as CreateOrEditTaskDto. It has no Id, task-list link, dates
    /// beyond due and start, status, tags, schedule object or client and patient links.
    /// </summary>
    public class CreateOrEditTaskInputDto
    {

        [Required]
        [StringLength(255, MinimumLength = 1)]
        public virtual string Name { get; set; }

        [StringLength(1000, MinimumLength = 1)]
        public virtual string Description { get; set; }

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

        public bool IsTemplate { get; set; }


        public List<Guid> ResponsibleEmployeeIds { get; set; }


        public Guid BucketId { get; set; }

    }
}
