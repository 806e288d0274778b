/*
 * Lane category keyed by a Guid, with a name and a description.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Planner.Dtos
{
     public class LaneCategoryDto : EntityDto<Guid>
    {

		public string Name { get; set; }

		public string Description { get; set; }

    }
}
