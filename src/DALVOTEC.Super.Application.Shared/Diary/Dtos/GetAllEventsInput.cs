/*
 * Paged and sorted diary event list query. The base class supplies the skip count, page size and
 * sort text, and this class adds a recurrence switch, a date window and per-field event filters.
 */
using System;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Diary.Enums;

namespace DALVOTEC.Super.Diary.Dtos
{
    /// <summary>
    /// Unlike the export input, it has no calendar id or MaxResult; result size comes from the base
    /// class's MaxResultCount.
    /// </summary>
    public class GetAllEventsInput : PagedAndSortedResultRequestDto
    {
        public bool? GetRecurrenceEvents { get; set; }

        public DateTime? DateTimeMinimum { get; set; }

        public DateTime? DateTimeMaximum { get; set; }

        public string Filter { get; set; }

        public string ETagFilter { get; set; }

        public string IdFilter { get; set; }

        public DiaryEventStatus? StatusFilter { get; set; }

        public string HtmlLinkFilter { get; set; }

        /// <summary>
        /// Created and updated times each take an optional Min and Max, so a window can be bounded
        /// on one side, for example with MinCreatedFilter alone.
        /// </summary>
        public DateTime? MaxCreatedFilter { get; set; }

        public DateTime? MinCreatedFilter { get; set; }

        public DateTime? MaxUpdatedFilter { get; set; }

        public DateTime? MinUpdatedFilter { get; set; }

        public string SummaryFilter { get; set; }

        public string DescriptionFilter { get; set; }

        public string LocationFilter { get; set; }

        public string ColorIdFilter { get; set; }

        /// <summary>
        /// Nullable ints stand in for the event's boolean fields in these filters.
        /// </summary>
        public int? EndTimeUnspecifiedFilter { get; set; }

        public string RecurringEventIdFilter { get; set; }

        public Transparency? TransparencyFilter { get; set; }

        public Visibility? VisibilityFilter { get; set; }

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

        public DiaryEventType? DiaryEventTypeFilter { get; set; }
    }
}
