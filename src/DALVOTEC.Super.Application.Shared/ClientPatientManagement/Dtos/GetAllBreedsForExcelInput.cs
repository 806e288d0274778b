/*
 * Breed export filters: free text plus name, description and animal type name, without paging.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllBreedsForExcelInput
    {
		public string Filter { get; set; }

		public string NameFilter { get; set; }

		public string DescriptionFilter { get; set; }

		public string AnimalTypeNameFilter { get; set; }

	}
}
