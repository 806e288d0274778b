/*
 * Payload for an animal type, with a nullable Guid Id and a name of 1 to 128 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class CreateOrEditAnimalTypeDto : EntityDto<Guid?>
    {

        [StringLength(128, MinimumLength = 1)]
        public string Name { get; set; }

    }
}
