/*
 * Read model of a pet. It covers identity, life dates, status flags, insurance details,
 * microchips, gender, breed, ownership and weight history.
 */
using System;
using System.Collections.Generic;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class PetDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public DateTime? DateOfDeath { get; set; }

        public DateTime? DateOfSterilization { get; set; }

        public bool IsDeceased { get; set; }

        public bool IsSterilized { get; set; }

        public bool IsPatientActive { get; set; }

        public string Alert { get; set; }

        public string Remarks { get; set; }

        public string InsuranceNumber { get; set; }

        public string AdditionalId { get; set; }

        public bool SendReminder { get; set; }
        
		public bool IsKusaRegistered { get; set; }
        
        public bool IsNew { get; set; }
		
		public ICollection<MicrochipDto> Microchips { get; set; }
		
		public virtual AnimalGender Gender { get; set; }

		public Guid BreedId { get; set; }
		
		public BreedDto Breed { get; set; }

		/// <summary>
		/// Nullable here, although CreateOrEditPetDto takes a non-nullable PrimaryOwnerClientId.
		/// </summary>
		public Guid? PrimaryOwnerClientId { get; set; }
		
		public string PrimaryOwnerClientName { get; set; }
		
		/// <summary>
		/// Lists owner client Guids as a flat collection rather than as PetOwnerDto links.
		/// </summary>
		public ICollection<Guid> OwnerIds { get; set; }

        /// <summary>
        /// A history of readings, whereas the edit form carries a single Weight and BodyMassScore.
        /// </summary>
        public ICollection<PetWeightDto> WeightHistory { get; set; }
    }
}
