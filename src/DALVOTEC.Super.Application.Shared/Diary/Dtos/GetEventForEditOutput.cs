/*
 * Edit-form result wrapping one create-or-edit event DTO.
 */
namespace DALVOTEC.Super.Diary.Dtos
{
    public class GetEventForEditOutput
    {
        public CreateOrEditEventDto Event { get; set; }

    }
}
