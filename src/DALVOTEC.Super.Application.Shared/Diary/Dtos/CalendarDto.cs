/*
 * Read-side calendar description covering identity and display text, colours, access role,
 * visibility flags, conference settings, default reminders and notification settings.
 */
namespace DALVOTEC.Super.Diary.Dtos
{
    public class CalendarDto
    {
		public string Id { get; set; }
		
		public string Summary { get; set; }
		
		public string Description { get; set; }
		
		public string Location { get; set; }
		
		public string TimeZone { get; set; }
		
		public string SummaryOverride { get; set; }
		
		public string ColorId { get; set; }
		
		public string BackgroundColor { get; set; }
		
		public string ForegroundColor { get; set; }
		
		/// <summary>
		/// This is an enum here but a string on CreateOrEditCalendarDto, so mapping between the two
		/// needs a conversion.
		/// </summary>
		public Enums.AccessRole AccessRole { get; set; }
		
		/// <summary>
		/// These nullable flags keep three states: unset, true and false.
		/// </summary>
		public bool? Hidden { get; set; }
		
		public bool? Selected { get; set; }
		
		public bool? Primary { get; set; }
		
		public bool? Deleted { get; set; }
		
        public ConferencePropertiesDto ConferenceProperties { get; set; }

		public System.Collections.Generic.ICollection<DefaultReminderDto> DefaultReminders { get; set; }

		public System.Collections.Generic.ICollection<NotificationSettingDto> NotificationSettings { get; set; }

    }
}
