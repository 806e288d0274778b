/*
 * Wraps a tour read DTO together with the collection of its steps.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class GetTourForViewDto
    {
        public TourDto Tour { get; set; }

        public ICollection<StepDto> Steps { get; set; }
    }
}
