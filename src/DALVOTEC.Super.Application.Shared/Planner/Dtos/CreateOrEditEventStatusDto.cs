/*
 * Create-or-edit input for an event status: a required Name, a Colour string with no validation,
 * and a nullable Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class CreateOrEditEventStatusDto : EntityDto<Guid?>
    {

        [Required]
        public string Name { get; set; }

        public string Colour { get; set; }

    }
}
