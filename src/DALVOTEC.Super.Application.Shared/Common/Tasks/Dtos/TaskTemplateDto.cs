/*
 * Carries a task template for reading, keyed by an inherited Guid Id. It holds name and
 * description, delay settings, a responsible role by name and id, nested notes and checklist
 * items, and recurrence and reminder settings. Most numeric and flag settings are nullable.
 */
using System;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskTemplateDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The delay fields are nullable, so a template can carry no delay at all.
        /// </summary>
        public double? DelayUntilCompletion { get; set; }

        public int? DelayedCounter { get; set; }

        public string DelayedPeriod { get; set; }

        public string ResponsibleRoleName { get; set; }

        public int? ResponsibleRoleId { get; set; }
        public virtual ICollection<NoteDto> Notes { get; set; }

        public virtual ICollection<TaskChecklistItemDto> Checklist { get; set; }

        /// <summary>
        /// Recurrence and reminder settings are nullable, so each one can be left unset.
        /// </summary>
        public virtual bool? IsRecurring { get; set; }

        public virtual string SchedulePattern { get; set; }

        public virtual decimal? ReminderMinutes { get; set; }

        public virtual bool? SendEmailReminders { get; set; }

    }
}
