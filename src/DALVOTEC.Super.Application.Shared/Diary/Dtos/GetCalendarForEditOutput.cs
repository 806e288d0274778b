/*
 * Edit-form result wrapping one create-or-edit calendar DTO.
 */
namespace DALVOTEC.Super.Diary.Dtos
{
    public class GetCalendarForEditOutput
    {
		public CreateOrEditCalendarDto Calendar { get; set; }

    }
}
