/*
 * Create-or-edit input for a planner lane: a required Name of 1 to 126 characters, an integer
 * order number, and the Guids of its category and planner.
 */
using System;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;



namespace DALVOTEC.Super.Planner.Dtos
{
    public class CreateOrEditPlannerLaneDto : EntityDto<Guid?>
    {

        [Required]
        [StringLength(126, MinimumLength = 1)]
        public string Name { get; set; }

        public int OrderNumber { get; set; }

        public Guid LaneCategoryId { get; set; }

        /// <summary>
        /// Nullable, unlike the category and planner Guids, so a lane can exist without an
        /// employee.
        /// </summary>
        public Guid? EmployeeId { get; set; }
        public Guid AppointmentPlannerId { get; set; }

    }
}
