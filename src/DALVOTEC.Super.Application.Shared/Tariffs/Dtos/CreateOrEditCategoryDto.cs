/*
 * Input for creating or editing a category with an optional parent.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CreateOrEditCategoryDto : EntityDto<Guid?>
    {

        /// <summary>
        /// Description may be null, but if given must be 1 to 125 characters; Name is required yet
        /// has no length limit.
        /// </summary>
        [StringLength(125, MinimumLength = 1)]
        public string Description { get; set; }
        [Required]
        public string Name { get; set; }

        public string Code { get; set; }

        public Guid? ParentId { get; set; }

        public bool IsActive { get; set; }

    }
}
