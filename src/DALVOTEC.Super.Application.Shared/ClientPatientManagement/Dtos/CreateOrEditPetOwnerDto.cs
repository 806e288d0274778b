/*
 * Links one client to one pet by Guid and flags whether that client is the pet's primary owner.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class CreateOrEditPetOwnerDto : EntityDto<Guid?>
    {

        public bool IsPrimaryOwner { get; set; }

		
		 public Guid ClientId { get; set; }
		 

		 public Guid PetId { get; set; }
		 

    }
}
