/*
 * Read-side diary event covering identity, links and tags, timing, recurrence, guest permissions,
 * type, transparency, visibility, status, creator, organizer, reminders and attendees.
 */
using System;
using System.Collections.Generic;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Diary.Enums;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class EventDto : EntityDto<string>
    {
        /// <summary>
        /// ETag, HtmlLink, RecurringEventId, ICalUid, Sequence, HangoutLink and Transparency appear
        /// only here and not on CreateOrEditEventDto, so copying an event into the edit shape
        /// leaves them behind.
        /// </summary>
        public string ETag { get; set; }

        public string Id { get; set; }

        public string HtmlLink { get; set; }

        public DateTime? Created { get; set; }

        public DateTime? Updated { get; set; }

        public string Summary { get; set; }

        public string Description { get; set; }

        public string Location { get; set; }

        public string ColorId { get; set; }

        public bool? EndTimeUnspecified { get; set; }

        public string RecurringEventId { get; set; }

        public string ICalUid { get; set; }

        /// <summary>
        /// Nullable, so an event without a sequence number reads null rather than 0.
        /// </summary>
        public int? Sequence { get; set; }

        public bool? AttendeesOmitted { get; set; }

        public string HangoutLink { get; set; }

        public bool? AnyoneCanAddSelf { get; set; }

        public bool? GuestsCanInviteOthers { get; set; }

        public bool? GuestsCanModify { get; set; }

        public bool? GuestsCanSeeOtherGuests { get; set; }

        public bool? PrivateCopy { get; set; }

        public bool? Locked { get; set; }

        /// <summary>
        /// The type and status are called DiaryEventType and Status here, but EventType and
        /// DiaryEventStatus on the edit DTO.
        /// </summary>
        public DiaryEventType DiaryEventType { get; set; }

        public Transparency Transparency { get; set; }

        public Visibility Visibility { get; set; }

        public DiaryEventStatus Status { get; set; }

        public ICollection<string> Recurrence { get; set; }

        public EventDateTimeDto Start { get; set; }

		public EventDateTimeDto End { get; set; }

		public CreatorDataDto Creator { get; set; }

		public OrganizerDataDto Organizer { get; set; }

		public RemindersDataDto Reminders { get; set; }

		public ICollection<EventAttendeeDto> Attendees { get; set; }

    }
}
