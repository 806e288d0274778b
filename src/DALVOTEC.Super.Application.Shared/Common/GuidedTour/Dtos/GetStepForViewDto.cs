/*
 * Wraps a step read DTO with the title of its tour.
 */
namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class GetStepForViewDto
    {
        public StepDto Step { get; set; }

        public string TourTitle { get; set; }

    }
}
