/*
 * Shows an appointment reason: a Guid Id from EntityDto, a name and its
 * AppointmentReasonSubfieldEnum value.
 */
using System;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class AppointmentReasonDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public AppointmentReasonSubfieldEnum Subfield { get; set; }
    }
}
