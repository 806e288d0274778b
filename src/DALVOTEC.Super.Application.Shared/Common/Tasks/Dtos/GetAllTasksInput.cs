/*
 * Paged and sorted task query. Among its own members, every range bound, id and flag is nullable
 * or a collection and can be left unset. The exception is TaskStatus, a non-nullable enum that
 * always carries a value.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetAllTasksInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        /// <summary>
        /// Elements are nullable, so a null entry can sit among the requested priorities.
        /// </summary>
        public ICollection<OrderPriority?> Priorities { get; set; }
        public ICollection<Guid> BucketIds { get; set; }
        public ICollection<Guid> OrganizationUnitIds { get; set; }


        /// <summary>
        /// Due dates and start dates each have their own optional minimum and maximum bound.
        /// </summary>
        public DateTime? MaxDueDateTimeFilter { get; set; }
        public DateTime? MinDueDateTimeFilter { get; set; }
        public DateTime? MaxStartDateTimeFilter { get; set; }
        public DateTime? MinStartDateTimeFilter { get; set; }

        public Guid? BoardId { get; set; }
        public ICollection<long> ResponsibleUsersIds { get; set; }

        public bool? IsCompleted { get; set; }

        public bool? HasDueDate { get; set; }

        public bool? IsActiveFilter { get; set; }

        public bool? IsTemplate { get; set; }

        /// <summary>
        /// Non-nullable, unlike the other filters here, so a status value is always present in the
        /// request.
        /// </summary>
        public virtual TaskStatus TaskStatus { get; set; }
        public virtual ICollection<TaskTagDto> TaskTags { get; set; }
        public virtual TaskScheduleDto TaskSchedule { get; set; }
        public virtual Guid? ClientId { get; set; }
        public virtual Guid? PatientId { get; set; }
    }
}
