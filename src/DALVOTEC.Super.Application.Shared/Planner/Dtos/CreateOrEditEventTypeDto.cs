/*
 * Create-or-edit input for an event type; besides the nullable Id it holds only a required Name of
 * 1 to 126 characters.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class CreateOrEditEventTypeDto : EntityDto<Guid?>
    {

        [Required]
        [StringLength(126, MinimumLength = 1)]
        public string Name { get; set; }



    }
}
