/*
 * Carries step list filters on top of ABP's paged and sorted request. It has the Excel input's
 * full set plus a NumberInTour filter. Nullable filters let a caller send only the criteria it
 * needs.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class GetAllStepsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string TitleFilter { get; set; }

        public string BodyFilter { get; set; }

        public string AnchorIdFilter { get; set; }

        public Guid? NextStepIdFilter { get; set; }

        public Guid? PreviousStepFilter { get; set; }

        public StepPosition? PositionFilter { get; set; }

        /// <summary>
        /// The only filter absent from GetAllStepsForExcelInput; it matches StepDto.NumberInTour.
        /// </summary>
        public int? NumberInTour { get; set; }

        public int? PreventScrollingFilter { get; set; }

        public string PreviousButtonTitleFilter { get; set; }

        public string NextButtonTitleFilter { get; set; }

        public string EndButtonTitleFilter { get; set; }

        /// <summary>
        /// Offset bounds come in nullable min and max pairs, one pair per axis.
        /// </summary>
        public int? MaxOffsetXFilter { get; set; }
        public int? MinOffsetXFilter { get; set; }

        public int? MaxOffsetYFilter { get; set; }
        public int? MinOffsetYFilter { get; set; }

        public int? AnimateFilter { get; set; }

        public int? DisableShadowFilter { get; set; }

        public int? DisablePointerFilter { get; set; }

        public int? GotItFilter { get; set; }

        public int? ShowCloseFilter { get; set; }

        public int? StopScrollFilter { get; set; }

        public string TourTitleFilter { get; set; }
    }
}
