/*
 * Pet weight export filters: a nullable minimum and maximum weight, an integer body mass score and
 * the pet name.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllPetWeightsForExcelInput
    {
		public string Filter { get; set; }

		public double? MaxWeightFilter { get; set; }

		public double? MinWeightFilter { get; set; }


		public int? BodyMassScoreFilter { get; set; }


		 public string PetNameFilter { get; set; }
		 

	}
}
