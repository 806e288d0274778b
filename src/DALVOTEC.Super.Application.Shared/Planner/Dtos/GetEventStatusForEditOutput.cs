/*
 * Edit response wrapping an event status's create-or-edit DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetEventStatusForEditOutput
    {
        public CreateOrEditEventStatusDto EventStatus { get; set; }
    }
}
