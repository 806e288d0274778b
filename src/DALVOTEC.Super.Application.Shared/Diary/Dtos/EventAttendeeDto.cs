/*
 * One event attendee: identity, response status and comment, plus nullable role flags and an
 * optional count of extra guests that stays null when not given.
 */
using DALVOTEC.Super.Diary.Enums;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class EventAttendeeDto
    {
        public string Id { get; set; }

        public string Email { get; set; }

        public string DisplayName { get; set; }

        public ResponseStatus ResponseStatus { get; set; }

        public string Comment { get; set; }

        public bool? Organizer { get; set; }

        public bool? Self { get; set; }

        public bool? Resource { get; set; }

        public bool? Optional { get; set; }

        public int? AdditionalGuests { get; set; }

    }
}
