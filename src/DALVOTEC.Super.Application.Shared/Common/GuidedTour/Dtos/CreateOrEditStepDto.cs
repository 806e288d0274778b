/*
 * Carries input for one guided tour step, with a nullable Guid Id. It holds the step's text, the
 * anchor it attaches to, optional links to the next and previous steps, display position and
 * offsets, button captions and display toggles. TourId ties the step to its tour. Title, body and
 * anchor are required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class CreateOrEditStepDto : EntityDto<Guid?>
    {

        /// <summary>
        /// Required already rejects empty and whitespace-only titles, so a title needs at least one
        /// non-space character and at most 70 characters.
        /// </summary>
        [Required]
        [StringLength(70, MinimumLength = 0)]
        public string Title { get; set; }

        [Required]
        [StringLength(350, MinimumLength = 1)]
        public string Body { get; set; }

        [Required]
        [StringLength(2048, MinimumLength = 1)]
        public string AnchorId { get; set; }

        /// <summary>
        /// Both links are nullable, so a step can have no next or previous step.
        /// </summary>
        public Guid? NextStepId { get; set; }

        public Guid? PreviousStepId { get; set; }

        public StepPosition Position { get; set; }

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
