/*
 * Carries an appointment planner's Guid Id from EntityDto, its start and end dates, and a
 * whole-minute time slot length.
 */
using System;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class AppointmentPlannerDto : EntityDto<Guid>
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int TimeSlotLengthInMinutes { get; set; }

    }
}
