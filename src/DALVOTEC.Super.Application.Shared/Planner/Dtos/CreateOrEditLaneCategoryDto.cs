/*
 * Create-or-edit input for a lane category, with a required Name of 1 to 128 characters and a
 * Description with no validation.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class CreateOrEditLaneCategoryDto : EntityDto<Guid?>
    {


        [Required]
        [StringLength(128, MinimumLength = 1)]
        public string Name { get; set; }

        public string Description { get; set; }

    }
}
