/*
 * Pet insurer read model paired with its contact's display name.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetPetInsurerForViewDto
    {
		public PetInsurerDto PetInsurer { get; set; }

		 public string ContactName { get; set; }


	}
}
