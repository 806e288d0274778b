/*
 * Shows a board keyed by a Guid from EntityDto<Guid>. It carries a required name, position,
 * colour, its buckets, an optional organization unit id alongside the unit object, and a
 * complete-lane flag.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Organizations.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class TaskBoardDto : EntityDto<Guid>
    {

        [Required]
        public string Name { get; set; }

        public string Description { get; set; }
        public virtual int PositionIndex { get; set; }
        public virtual string Color { get; set; }
        public ICollection<TaskBucketDto> Buckets { get; set; }
        public long? OrganizationUnitId { get; set; }
        public OrganizationUnitDto OrganizationUnit { get; set; }
        public bool IsCompleteLane { get; set; }
 
    }
}
