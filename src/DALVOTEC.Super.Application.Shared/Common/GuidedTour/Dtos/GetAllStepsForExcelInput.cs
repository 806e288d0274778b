/*
 * Carries step filters for an export, with no paging fields. Text fields get string filters, links
 * and position get nullable filters, offsets get min and max bounds, and each bool step setting
 * gets a nullable int filter. The tour is filtered by its title.
 */
using System;

namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class GetAllStepsForExcelInput
    {
        public string Filter { get; set; }

        public string TitleFilter { get; set; }

        public string BodyFilter { get; set; }

        public string AnchorIdFilter { get; set; }

        public Guid? NextStepIdFilter { get; set; }

        /// <summary>
        /// Named PreviousStepFilter, while the matching field is PreviousStepId.
        /// </summary>
        public Guid? PreviousStepFilter { get; set; }

        public StepPosition? PositionFilter { get; set; }

        public int? PreventScrollingFilter { get; set; }

        public string PreviousButtonTitleFilter { get; set; }

        public string NextButtonTitleFilter { get; set; }

        public string EndButtonTitleFilter { get; set; }

        /// <summary>
        /// Each offset has a nullable min and max, so either end of the range can be left open.
        /// </summary>
        public int? MaxOffsetXFilter { get; set; }
        public int? MinOffsetXFilter { get; set; }

        public int? MaxOffsetYFilter { get; set; }
        public int? MinOffsetYFilter { get; set; }

        /// <summary>
        /// Flag filters are nullable ints rather than bools, so they can hold more than true and
        /// false as well as no value.
        /// </summary>
        public int? AnimateFilter { get; set; }

        public int? DisableShadowFilter { get; set; }

        public int? DisablePointerFilter { get; set; }

        public int? GotItFilter { get; set; }

        public int? ShowCloseFilter { get; set; }

        public int? StopScrollFilter { get; set; }

        public string TourTitleFilter { get; set; }
    }
}
