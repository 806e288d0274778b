/*
 * Pet owner export filters by free text, client name, pet name and a nullable integer
 * primary-owner flag.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllPetOwnersForExcelInput
    {
		public string Filter { get; set; }
		 public int? IsPrimaryOwnerFilter { get; set; }


		 public string ClientNameFilter { get; set; }
		 
		 		 public string PetNameFilter { get; set; }
		 

	}
}
