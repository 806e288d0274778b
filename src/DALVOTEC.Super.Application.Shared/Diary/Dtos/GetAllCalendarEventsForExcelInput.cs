/*
 * Filter set for exporting calendar events to a spreadsheet. It holds an optional calendar id, a
 * date window, a result cap and a recurrence switch, plus one filter per EventDto field, and it
 * has no paging base class.
 */
using System;
using DALVOTEC.Super.Diary.Enums;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class GetAllCalendarEventsForExcelInput
    {
        public bool? GetRecurrenceEvents { get; set; }

        /// <summary>
        /// Both ends of the date window are nullable, so either side can be left open.
        /// </summary>
        public DateTime? DateTimeMinimum { get; set; }

        public DateTime? DateTimeMaximum { get; set; }

        public int? MaxResult { get; set; }

        public string CalendarId { get; set; }

        public string Filter { get; set; }

        public string ETagFilter { get; set; }

        public string IdFilter { get; set; }

        public string HtmlLinkFilter { get; set; }

        public DateTime? MaxCreatedFilter { get; set; }

        public DateTime? MinCreatedFilter { get; set; }

        public DateTime? MaxUpdatedFilter { get; set; }

        public DateTime? MinUpdatedFilter { get; set; }

        public string SummaryFilter { get; set; }

        public string DescriptionFilter { get; set; }

        public string LocationFilter { get; set; }

        public string ColorIdFilter { get; set; }

        /// <summary>
        /// The event's yes-or-no fields are filtered through nullable ints rather than bools, so
        /// more than two states can be expressed.
        /// </summary>
        public int? EndTimeUnspecifiedFilter { get; set; }

        public string RecurringEventIdFilter { get; set; }

        public string ICalUidFilter { get; set; }

        public int? MaxSequenceFilter { get; set; }

        public int? MinSequenceFilter { get; set; }

        public int? AttendeesOmittedFilter { get; set; }

        public string HangoutLinkFilter { get; set; }

        public int? AnyoneCanAddSelfFilter { get; set; }

        public int? GuestsCanInviteOthersFilter { get; set; }

        public int? GuestsCanModifyFilter { get; set; }

        public int? GuestsCanSeeOtherGuestsFilter { get; set; }

        public int? PrivateCopyFilter { get; set; }

        public int? LockedFilter { get; set; }

        /// <summary>
        /// These enum filters are nullable, unlike the enums on EventDto, so an unset filter can be
        /// told apart from the enum's zero member.
        /// </summary>
        public DiaryEventType? DiaryEventTypeFilter { get; set; }

        public DiaryEventStatus? StatusFilter { get; set; }

        public Transparency? TransparencyFilter { get; set; }

        public Visibility? VisibilityFilter { get; set; }

    }
}
