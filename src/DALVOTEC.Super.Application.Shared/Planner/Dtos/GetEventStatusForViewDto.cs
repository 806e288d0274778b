/*
 * View response wrapping one event status DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetEventStatusForViewDto
    {
        public EventStatusDto EventStatus { get; set; }
    }
}
