/*
 * Payload for a descriptor: a required name of up to MaxNameLength140 characters, tied by Guid to
 * one descriptor category and one animal type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class CreateOrEditDescriptorDto : EntityDto<Guid?>
    {

        [Required]
        [StringLength(DALVOTECSuperConsts.MaxNameLength140, MinimumLength = 1)]
        public string Name { get; set; }


        public Guid DescriptorCategoryId { get; set; }


        public virtual Guid AnimalTypeId { get; set; }
    }
}
