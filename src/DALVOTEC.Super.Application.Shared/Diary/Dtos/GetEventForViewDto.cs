/*
 * View result wrapping one read-side event DTO.
 */
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class GetEventForViewDto 
    {
        public EventDto Event { get; set; }

    }
}
