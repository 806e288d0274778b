/*
 * Payload for a breed: a required name, a free-form description and the Guid of the animal type
 * the breed belongs to.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class CreateOrEditBreedDto : EntityDto<Guid?>
    {

        [Required]
        [StringLength(DALVOTECSuperConsts.MaxNameLength255, MinimumLength = 1)]
        public string Name { get; set; }
        
        
		public string Description { get; set; }
		
		
        public Guid AnimalTypeId { get; set; }
        
        

    }
}
