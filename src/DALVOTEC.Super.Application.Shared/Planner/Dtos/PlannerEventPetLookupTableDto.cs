/*
 * Pet lookup entry with a text id, a label and an IsNew flag.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class PlannerEventPetLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
        public bool IsNew { get; set; }
    }
}
