/*
 * Paged, sorted pet insurer query with the same three filters as the export input.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllPetInsurersInput : PagedAndSortedResultRequestDto
    {

		public string Filter { get; set; }

		public string NameFilter { get; set; }

		public string ContactNameFilter { get; set; }

	}
}
