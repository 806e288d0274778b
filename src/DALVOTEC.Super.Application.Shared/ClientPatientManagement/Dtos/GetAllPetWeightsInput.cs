/*
 * Paged, sorted pet weight query. Either weight bound may be null to leave that side open, and the
 * body mass score arrives as an int?.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllPetWeightsInput : PagedAndSortedResultRequestDto
    {

		public string Filter { get; set; }

		public double? MaxWeightFilter { get; set; }

		public double? MinWeightFilter { get; set; }


		public int? BodyMassScoreFilter { get; set; }


		 public string PetNameFilter { get; set; }
		 

	}
}
