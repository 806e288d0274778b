/*
 * Carries schedule settings for a task or a task list; both ids are nullable. It holds a reminder
 * period, a repeat count, an Ical.Net FrequencyType as the repetition interval and a collection of
 * dates.
 */
using Ical.Net;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.Tasks.Dtos;

public class UpdateTaskScheduleDto
{
    public Guid? TaskId { get; set; }

    public Guid? TaskListId { get; set; }

    public int ReminderPeriod { get; set; }

    public int NumberOfRepeats { get; set; }

    public FrequencyType ReminderRepetitionInterval { get; set; }

    public ICollection<DateTime> OnDateId { get; set; }
}
