/*
 * Client export filters by name parts, a date-of-birth range, pet name and contact name, without
 * paging.
 */
using System;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllClientsForExcelInput
    {
		public string Filter { get; set; }

		public string FirstNameFilter { get; set; }

		public string SurnameFilter { get; set; }

		/// <summary>
		/// Both date bounds are nullable, so either end of the range can be left open.
		/// </summary>
		public DateTime? MaxDateOfBirthFilter { get; set; }

		public DateTime? MinDateOfBirthFilter { get; set; }

		public string LastNameFilter { get; set; }

		public string MiddleNameFilter { get; set; }

		public string PetNameFilter { get; set; }

		public string ContactNameFilter { get; set; }

	}
}
