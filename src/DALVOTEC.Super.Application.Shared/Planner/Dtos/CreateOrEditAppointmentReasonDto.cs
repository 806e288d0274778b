/*
 * Create-or-edit input for an appointment reason; its only field besides the nullable Id is a
 * required Name of 1 to 144 characters.
 */
using System;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class CreateOrEditAppointmentReasonDto : EntityDto<Guid?>
    {

        [Required]
        [StringLength(144, MinimumLength = 1)]
        public string Name { get; set; }



    }
}
