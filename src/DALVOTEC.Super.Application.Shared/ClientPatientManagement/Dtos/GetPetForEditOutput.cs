/*
 * Editable pet with display names for its breed, primary owner, insurer, colour and animal type.
 * It also carries the pet's descriptors and its recorded weight history.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetPetForEditOutput
    {
		public CreateOrEditPetDto Pet { get; set; }


		 public string BreedName { get; set; }
		 
		 		 public string PrimaryOwnerClientName { get; set; }
		 
		 		 public string InsuranceProviderName { get; set; }
		 public string PrimaryColourName { get; set; }
		 public string AnimalTypeName { get; set; }
		 public Guid? AnimalTypeId { get; set; }
		 public ICollection<DescriptorDto> Descriptors { get; set; }
		 /// <summary>
		 /// Holds many readings, whereas the nested Pet form holds a single Weight.
		 /// </summary>
		 public ICollection<PetWeightDto> PetWeightHistory { get; set; }


    }
}
