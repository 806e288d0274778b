/*
 * Planner lane keyed by a Guid: name, image, order number, a non-nullable category id, an optional
 * employee id and the employee title.
 */
using System;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class PlannerLaneDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Image { get; set; }

        public int OrderNumber { get; set; }

        public Guid LaneCategoryId { get; set; }

        public Guid? EmployeeId { get; set; }
		public string EmployeeTitle { get; set; }

    }
}
