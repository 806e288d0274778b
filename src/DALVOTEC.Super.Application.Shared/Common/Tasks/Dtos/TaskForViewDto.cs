/*
 * Slim task view, used as the task property of TaskAndTaskListBucket. It carries the name, Guid
 * Id, description, dates, progress, recurrence flag, checklist and tags. It does not inherit
 * EntityDto, so its Id is declared directly as a plain Guid.
 */
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Tariffs;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskForViewDto
    {
        public virtual string Name { get; set; }
        public Guid Id { get; set; }
        public virtual string Description { get; set; }

        public virtual DateTime? DueDateTime { get; set; }
        public virtual DateTime? StartTime { get; set; }

        public virtual TaskProgress Progress { get; set; }
        public virtual DateTime? CreatedDate { get; set; }
        public virtual string TaskDescription { get; set; }
        public virtual bool? IsRecurring { get; set; }
        public virtual ICollection<TaskChecklistItemDto> Checklist { get; set; }

        public ICollection<TaskTagDto> TaskTags { get; set; }

    }
}
