/*
 * Holds a task template for create or edit. It carries a name, a description, a delay counter in
 * minutes, a responsible role by name and by id, notes, a checklist, tags, a reminder schedule and
 * a service Guid. Name is required; Description and ResponsibleRoleName may be null but otherwise
 * must be 1 to 255 characters.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DALVOTEC.Super.Tariffs;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class CreateOrEditTaskTemplateDto : EntityDto<Guid?>
    {
        [Required]
        [StringLength(255, MinimumLength = 1)]
        public string Name { get; set; }

        /// <summary>
        /// The limit here is 255 characters, not the 1000 used for task descriptions.
        /// </summary>
        [StringLength(255, MinimumLength = 1)]
        public string Description { get; set; }
        public int DelayedCounterInMinutes { get; set; }

        [StringLength(255, MinimumLength = 1)]
        public string ResponsibleRoleName { get; set; }
        
        public int? ResponsibleRoleId { get; set; }

        public virtual List<NoteDto> Notes { get; set; }

        public virtual ICollection<TaskChecklistItemDto> Checklist { get; set; }

        public virtual bool? IsRecurring { get; set; }

        public virtual string SchedulePattern { get; set; }

        public virtual decimal? ReminderMinutes { get; set; }

        public virtual bool? SendEmailReminders { get; set; }
        public List<TaskTagDto> TaskTemplateTags { get; set; }
        public virtual TaskScheduleDto TaskSchedule { get; set; }
        public virtual Guid ServiceId { get; set; }
        public int CompleteAfterFrequency { get; set; }
        /// <summary>
        /// CompleteAfterFrequency is a plain int paired with a ReminderTypes value.
        /// </summary>
        public ReminderTypes CompleteAfterFrequencyType { get; set; }
    }
}
