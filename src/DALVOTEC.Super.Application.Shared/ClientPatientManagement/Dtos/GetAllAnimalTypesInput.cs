/*
 * Paged, sorted query for animal types, with free text, name and an integer reminder filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllAnimalTypesInput : PagedAndSortedResultRequestDto
    {

		public string Filter { get; set; }

		public string NameFilter { get; set; }

		public int? SendVaccineReminderFilter { get; set; }


	}
}
