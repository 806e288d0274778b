/*
 * A schedule made of a reminder period, a repeat count, an Ical.Net recurrence frequency and a
 * list of specific dates, each kept as a TaskScheduleDateDto with its own Id.
 */
using Abp.Application.Services.Dto;
using Ical.Net;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskScheduleDto: EntityDto<Guid>
    {
        public virtual int ReminderPeriod { get; set; }
        public virtual int NumberOfRepeats { get; set; }
        public virtual FrequencyType FrequencyType { get; set; }
        public virtual List<TaskScheduleDateDto> OnDate { get; set; }
    }
}
