/*
 * View result wrapping one read-side calendar DTO.
 */
namespace DALVOTEC.Super.Diary.Dtos
{
    public class GetCalendarForViewDto
    {
		public CalendarDto Calendar { get; set; }

    }
}
