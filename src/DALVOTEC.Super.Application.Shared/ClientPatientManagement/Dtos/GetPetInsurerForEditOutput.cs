/*
 * Editable pet insurer paired with the display name of its contact.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetPetInsurerForEditOutput
    {
		public CreateOrEditPetInsurerDto PetInsurer { get; set; }


		 public string ContactName { get; set; }
		 

    }
}
