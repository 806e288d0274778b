/*
 * Pet insurer export filters: free text, insurer name and contact name.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllPetInsurersForExcelInput
    {
		public string Filter { get; set; }

		public string NameFilter { get; set; }

		public string ContactNameFilter { get; set; }

	}
}
