/*
 * Carries one guided tour step for reading, keyed by an inherited Guid Id. It holds the same
 * content, links, position, offsets, captions, toggles and TourId as CreateOrEditStepDto, plus the
 * step's number within its tour.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class StepDto : EntityDto<Guid>
    {
        public string Title { get; set; }

        public string Body { get; set; }

        public string AnchorId { get; set; }

        public Guid? NextStepId { get; set; }

        public Guid? PreviousStepId { get; set; }

        public StepPosition Position { get; set; }

        /// <summary>
        /// NumberInTour exists only on this read DTO, not on CreateOrEditStepDto, and it is the
        /// only virtual member here.
        /// </summary>
        public virtual int NumberInTour { get; set; }

        public bool PreventScrolling { get; set; }

        public string PreviousButtonTitle { get; set; }

        public string NextButtonTitle { get; set; }

        public string EndButtonTitle { get; set; }

        public int OffsetX { get; set; }

        public int OffsetY { get; set; }

        public bool Animate { get; set; }

        public bool DisableShadow { get; set; }

        public bool DisablePointer { get; set; }

        public bool GotIt { get; set; }

        public bool ShowClose { get; set; }

        public bool StopScroll { get; set; }

        public Guid TourId { get; set; }
    }
}
