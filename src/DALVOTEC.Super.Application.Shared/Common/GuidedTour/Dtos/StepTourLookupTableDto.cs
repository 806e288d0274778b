/*
 * Pairs a string Id with a display name for one tour row in a step's tour lookup.
 */
namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class StepTourLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
