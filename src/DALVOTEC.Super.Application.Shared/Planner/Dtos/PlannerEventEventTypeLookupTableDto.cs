/*
 * Event type lookup entry with a text id and a label.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class PlannerEventEventTypeLookupTableDto
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
    }
}
