/*
 * Carries a board for create or edit. It holds an optional Guid Id declared directly rather than
 * inherited, a required name, a description, its buckets and an optional organization unit id.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class CreateOrEditTaskBoardDto
    {

        public Guid? Id { get; set; }

        [Required]
        public string Name { get; set; }

        public string Description { get; set; }

        public ICollection<TaskBucketDto> Buckets { get; set; }
        public long? OrganizationUnitId { get; set; }
    }
}
