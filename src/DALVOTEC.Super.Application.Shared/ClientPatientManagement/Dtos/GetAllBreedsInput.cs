/*
 * Paged, sorted breed query with the same four filters as GetAllBreedsForExcelInput.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllBreedsInput : PagedAndSortedResultRequestDto
    {

		public string Filter { get; set; }

		public string NameFilter { get; set; }

		public string DescriptionFilter { get; set; }

		public string AnimalTypeNameFilter { get; set; }

	}
}
