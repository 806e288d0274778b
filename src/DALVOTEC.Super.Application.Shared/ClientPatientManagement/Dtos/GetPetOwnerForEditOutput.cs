/*
 * Editable owner link with the display names of the linked client and pet.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetPetOwnerForEditOutput
    {
		public CreateOrEditPetOwnerDto PetOwner { get; set; }


		 public string ClientName { get; set; }
		 
		 		 public string PetName { get; set; }
		 

    }
}
