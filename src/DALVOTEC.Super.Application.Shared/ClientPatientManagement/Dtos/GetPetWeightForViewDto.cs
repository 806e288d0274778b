/*
 * Weight reading read model paired with the pet's name.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetPetWeightForViewDto
    {
		public PetWeightDto PetWeight { get; set; }


		 public string PetName { get; set; }
		 

    }
}
