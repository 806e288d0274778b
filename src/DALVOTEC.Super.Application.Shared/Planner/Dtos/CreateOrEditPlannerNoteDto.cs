/*
 * Note input nested in the planner event input; Body is required and must hold 1 to 256
 * characters.
 */
using System;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class CreateOrEditPlannerNoteDto : EntityDto<Guid?>
    {

        /// <summary>
        /// Not Required, so Title may be null; when it is given it must hold 1 to 64 characters.
        /// </summary>
        [StringLength(64, MinimumLength = 1)]
        public string Title { get; set; }


        [Required]
        [StringLength(256, MinimumLength = 1)]
        public string Body { get; set; }



    }
}
