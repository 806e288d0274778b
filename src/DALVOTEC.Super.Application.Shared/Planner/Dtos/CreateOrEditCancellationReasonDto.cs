/*
 * Create-or-edit input for a cancellation reason; Name is required and must hold 4 to 60
 * characters.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class CreateOrEditCancellationReasonDto : EntityDto<Guid?>
    {


        [Required]
        [StringLength(60, MinimumLength = 4)]
        public string Name { get; set; }


        /// <summary>
        /// Not Required and MinimumLength 0, so Description may be null or empty, but no longer
        /// than 127 characters.
        /// </summary>
        [StringLength(127, MinimumLength = 0)]
        public string Description { get; set; }

    }
}
