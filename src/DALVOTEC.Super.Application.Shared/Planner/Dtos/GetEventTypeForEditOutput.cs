/*
 * Edit response wrapping an event type's create-or-edit DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetEventTypeForEditOutput
    {
        public CreateOrEditEventTypeDto EventType { get; set; }
    }
}
