/*
 * Editable weight reading with the pet's name and the time the reading was created.
 */
using System;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetPetWeightForEditOutput
    {
		public CreateOrEditPetWeightDto PetWeight { get; set; }


		 public string PetName { get; set; }
		 
		 		 public DateTime CreationTime { get; set; }

	}
}
