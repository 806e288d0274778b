/*
 * Planner create-or-edit input: a nullable Guid Id from EntityDto<Guid?> plus start and end dates,
 * with no slot length.
 */
using System;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class CreateOrEditAppointmentPlannerDto : EntityDto<Guid?>

    {

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

    }
}
