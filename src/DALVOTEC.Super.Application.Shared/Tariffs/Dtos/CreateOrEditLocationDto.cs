/*
 * Input for creating or editing a location.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;
using DALVOTEC.Super.Common.Dtos;


namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CreateOrEditLocationDto : EntityDto<Guid?>
    {

        /// <summary>
        /// Name is required and 1 to 64 characters; Description is optional but, if given, must be
        /// 1 to 255.
        /// </summary>
        [Required]
        [StringLength(64, MinimumLength = 1)]
        public string Name { get; set; }

        [StringLength(255, MinimumLength = 1)]
        public string Description { get; set; }

    }
}
