/*
 * Owner link read model with the linked client and pet names.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetPetOwnerForViewDto
    {
		public PetOwnerDto PetOwner { get; set; }

		 public string ClientName { get; set; }


		 public string PetName { get; set; }
		 

	}
}
