/*
 * Create-or-edit calendar input. Unlike CalendarDto, it takes the access role as free text and has
 * no Primary or Deleted flags.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class CreateOrEditCalendarDto
    {
		/// <summary>
		/// Id is a plain string rather than inherited from EntityDto, and nothing here requires it
		/// to be set.
		/// </summary>
		public string Id { get; set; }
		
		public string Summary { get; set; }
		
		public string Description { get; set; }
		
		public string Location { get; set; }
		
		public string TimeZone { get; set; }
		
		public string SummaryOverride { get; set; }
		
		public string ColorId { get; set; }
		
		public string BackgroundColor { get; set; }
		
		public string ForegroundColor { get; set; }
		
		public string AccessRole { get; set; }
		
		public bool? Hidden { get; set; }
		
		public bool? Selected { get; set; }
		
        public ConferencePropertiesDto ConferenceProperties { get; set; }

		public ICollection<DefaultReminderDto> DefaultReminders { get; set; }

		public ICollection<NotificationSettingDto> NotificationSettings { get; set; }

    }
}
