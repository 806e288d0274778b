/*
 * Carries a task list's editable state. This covers its name and description, the tasks it groups
 * both as ids and as full CreateOrEditTaskDto objects, notes, tags, schedule, flags, and client
 * and patient links. Id is a nullable Guid from EntityDto<Guid?>. Name has no Required attribute,
 * so a null name passes validation while a non-null one must be 1 to 255 characters.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Tariffs;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class CreateOrEditTaskListDto : EntityDto<Guid?>
    {
        [StringLength(255, MinimumLength = 1)]
        public string Name { get; set; }

        [StringLength(1000, MinimumLength = 1)]
        public string Description { get; set; }

        /// <summary>
        /// Tasks are given by Guid here, while responsible users are long ids.
        /// </summary>
        public ICollection<Guid> TaskIds { get; set; }
        public List<long> ResponsibleUserIds { get; set; }
        public ICollection<NoteDto> Notes { get; set; }
        public Guid? ManagerId { get; set; }
        public virtual bool IsCompleted { get; set; }

        public virtual bool IsRemoved { get; set; }

        public virtual bool IsBlocked { get; set; }

        public virtual bool IsRecurring { get; set; }

        public virtual string SchedulePattern { get; set; }

        /// <summary>
        /// These reminder fields and flags are non-nullable here, unlike in the task DTOs, so they
        /// always carry a value.
        /// </summary>
        public virtual decimal ReminderMinutes { get; set; }

        public virtual bool SendEmailReminders { get; set; }

        /// <summary>
        /// AssignedUserId is an int, while ResponsibleUserIds holds long values.
        /// </summary>
        public virtual int? AssignedUserId { get; set; }

        public virtual Guid? ClientId { get; set; }

        public virtual Guid? PatientId { get; set; }
        public virtual DateTime? DueDateTime { get; set; }


        /// <summary>
        /// Nests whole task DTOs, each with its own validation attributes, beside the plain TaskIds
        /// collection.
        /// </summary>
        public virtual List<CreateOrEditTaskDto> AssociatedTasks { get; set; }

        public virtual ICollection<TaskTagDto> TaskTags { get; set; }

        public virtual TaskScheduleDto TaskSchedule { get; set; }

        public Guid BucketId { get; set; }


    }
}
