/*
 * Filter set for exporting animal types. It matches GetAllAnimalTypesInput but has no paging or
 * sorting.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllAnimalTypesForExcelInput
    {
		public string Filter { get; set; }

		public string NameFilter { get; set; }

		public int? SendVaccineReminderFilter { get; set; }


	}
}
