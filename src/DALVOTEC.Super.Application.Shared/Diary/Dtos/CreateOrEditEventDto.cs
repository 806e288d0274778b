/*
 * Create-or-edit input for a diary event, naming the calendar it belongs to. It carries timing,
 * recurrence rules, guest permissions, attendees, reminders, type, visibility and status, plus how
 * to send updates and whether following instances are edited too.
 */
using System;
using System.Collections.Generic;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Diary.Enums;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class CreateOrEditEventDto : EntityDto<string>
    {
        public string CalendarId { get; set; }

        public string Id { get; set; }

        public DateTime? Created { get; set; }

        public DateTime? Updated { get; set; }

        public string Summary { get; set; }

        public string Description { get; set; }

        public string Location { get; set; }

        public string ColorId { get; set; }

        public bool? EndTimeUnspecified { get; set; }

        public string UpdateReason { get; set; }

        public ICollection<string> Recurrence { get; set; }

        public bool? AttendeesOmitted { get; set; }

        public bool? AnyoneCanAddSelf { get; set; }

        public bool? GuestsCanInviteOthers { get; set; }

        public bool? GuestsCanModify { get; set; }

        public bool? GuestsCanSeeOtherGuests { get; set; }

        public bool? PrivateCopy { get; set; }

        public bool? Locked { get; set; }

        /// <summary>
        /// A plain bool, so leaving it out means false.
        /// </summary>
        public bool ShouldEditFollowingInstances { get; set; }

        /// <summary>
        /// These are non-nullable enums, so an omitted value arrives as the enum's zero member, not
        /// as null.
        /// </summary>
        public SendUpdateOptions SendUpdateOptions { get; set; }

        /// <summary>
        /// These are named EventType and DiaryEventStatus here but DiaryEventType and Status on
        /// EventDto, so name-based mapping will not pair them.
        /// </summary>
        public Enums.DiaryEventType EventType { get; set; }

        public Enums.Visibility Visibility { get; set; }

        public DiaryEventStatus DiaryEventStatus { get; set; }

        public EventDateTimeDto Start { get; set; }

		public EventDateTimeDto End { get; set; }

		public CreatorDataDto Creator { get; set; }

		public OrganizerDataDto Organizer { get; set; }

		public RemindersDataDto Reminders { get; set; }

		public System.Collections.Generic.ICollection<EventAttendeeDto> Attendees { get; set; }

    }
}
