/*
 * Pet export filters cover name, birth and death date ranges, description, alert, microchip id and
 * breed name. Sterilized, deceased and reminder state arrive as nullable integers.
 */
using System;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllPetsForExcelInput
    {
		public string Filter { get; set; }

		public string NameFilter { get; set; }

		public DateTime? MaxDateOfBirthFilter { get; set; }

		public DateTime? MinDateOfBirthFilter { get; set; }

		public DateTime? MaxDateOfDeathFilter { get; set; }

		public DateTime? MinDateOfDeathFilter { get; set; }

		public string DescriptionFilter { get; set; }

		public int? IsSterilizedFilter { get; set; }

		/// <summary>
		/// Named Alert here, while GetAllPetsInput calls the same filter AlertFilter.
		/// </summary>
		public string Alert { get; set; }

		public int? isDeceased { get; set; }

		public int? SendVaccineReminderFilter { get; set; }


		public string MicrochipIdFilter { get; set; }


		 public string BreedNameFilter { get; set; }
		 

	}
}
