/*
 * Delete request for one event in one calendar. It holds a cascade switch, a cancellation reason,
 * optional custom reason text and the choice of how updates are sent.
 */
using DALVOTEC.Super.Diary.Enums;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class EventDeleteDto
    {
		public string CalendarId { get; set; }

		public string EventId { get; set; }

		public bool CascadeDelete { get; set; }

		public string CancellationReasonCustomText { get; set; }

        public Enums.EventCancellationReason CancellationReason { get; set; }

        public SendUpdateOptions SendUpdates { get; set; }

    }
}
