/*
 * Paged, sorted breed lookup query filtered by free text and animal type name.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllBreedForLookupTableInputdto : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        
		public string AnimalTypeNameFilter { get; set; }
    }
}
