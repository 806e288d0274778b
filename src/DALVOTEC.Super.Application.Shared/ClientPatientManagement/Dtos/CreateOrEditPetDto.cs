/*
 * Create or edit form for a pet. It covers identity, life dates, status flags, insurance,
 * ownership, descriptors, microchips and a single weight reading with a body mass score.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class CreateOrEditPetDto : EntityDto<Guid?>
    {

        [Required]
        [StringLength(DALVOTECSuperConsts.MaxNameLength255, MinimumLength = 1)]
        public string Name { get; set; }


        public DateTime? DateOfBirth { get; set; }


        public DateTime? DateOfDeath { get; set; }


        public DateTime? DateOfSterilization { get; set; }


        public bool IsSterilized { get; set; }


        public bool IsPatientActive { get; set; }


        /// <summary>
        /// Alert, Remarks and InsuranceNumber are capped at 140, 256 and 15 characters. Each may be
        /// null, since none is marked [Required].
        /// </summary>
        [StringLength(140)]
        public string Alert { get; set; }


        [StringLength(256)]
        public string Remarks { get; set; }


        [StringLength(15)]
        public string InsuranceNumber { get; set; }


        public Guid? InsuranceProviderId { get; set; }


        public string AdditionalId { get; set; }


        public bool SendReminder { get; set; }
        
        
		public bool IsKusaRegistered { get; set; }


        public bool IsDeceased { get; set; }


        public AnimalGender Gender { get; set; }




		
		 public Guid BreedId { get; set; }
		 

		 /// <summary>
		 /// The primary owner is a single Guid, and further owners come as a separate collection.
		 /// The two are not cross-checked here.
		 /// </summary>
		 public Guid PrimaryOwnerClientId { get; set; }
		 
		 
		 public ICollection<Guid> AdditionalOwnersClientIds { get; set; }



        public ICollection<Guid> DescriptorIds { get; set; }
        
        
        public ICollection<MicrochipDto> Microchips { get; set; }


        /// <summary>
        /// A single current reading; the returned history lives in
        /// GetPetForEditOutput.PetWeightHistory.
        /// </summary>
        public double Weight { get; set; }


        public BodyMassScore BodyMassScore { get; set; }
    }
}
