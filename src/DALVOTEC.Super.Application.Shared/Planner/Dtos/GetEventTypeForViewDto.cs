/*
 * View response wrapping one event type DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetEventTypeForViewDto
    {
        public EventTypeDto EventType { get; set; }
    }
}
