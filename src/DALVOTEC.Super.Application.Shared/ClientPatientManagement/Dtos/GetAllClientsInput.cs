/*
 * Paged, sorted client query. Unlike the export input, it filters by contact number instead of
 * name parts and adds three bool switches.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllClientsInput : PagedAndSortedResultRequestDto
    {
		public string Filter { get; set; }

		public DateTime? MaxDateOfBirthFilter { get; set; }

		public DateTime? MinDateOfBirthFilter { get; set; }

		public string PetNameFilter { get; set; }

		public string ContactNumberFilter { get; set; }
		public virtual bool IsBusinessFilter { get; set; }
		public virtual bool ShowNewClients { get; set; }
		public virtual bool GetCashClient { get; set; }
    }
}
