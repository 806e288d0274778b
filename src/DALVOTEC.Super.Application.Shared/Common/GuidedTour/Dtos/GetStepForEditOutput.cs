/*
 * Wraps an editable step with the title of the tour it belongs to.
 */
namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class GetStepForEditOutput
    {
        public CreateOrEditStepDto Step { get; set; }

        public string TourTitle { get; set; }

    }
}
