/*
 * Payload for a pet insurer: a required name between the MinNameLength2 and MaxNameLength140
 * constants, plus an optional contact Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class CreateOrEditPetInsurerDto : EntityDto<Guid?>
    {

        [Required]
        [StringLength(DALVOTECSuperConsts.MaxNameLength140, MinimumLength = DALVOTECSuperConsts.MinNameLength2)]
        public string Name { get; set; }


        public Guid? ContactId { get; set; }

    }
}
