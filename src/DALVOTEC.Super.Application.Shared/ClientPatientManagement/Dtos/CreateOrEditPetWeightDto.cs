/*
 * Records one weight reading and body mass score against the pet identified by PetId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class CreateOrEditPetWeightDto : EntityDto<Guid?>
    {

        public double Weight { get; set; }


        public BodyMassScore BodyMassScore { get; set; }

		
		 public Guid PetId { get; set; }
		 
		 

    }
}
