/*
 * Paged, sorted pet owner query with free text, client name and pet name filters, plus a nullable
 * integer primary-owner filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllPetOwnersInput : PagedAndSortedResultRequestDto
    {

		public string Filter { get; set; }
		public int? IsPrimaryOwnerFilter { get; set; }


		 public string ClientNameFilter { get; set; }
		 
		 		 public string PetNameFilter { get; set; }
		 

	}
}
