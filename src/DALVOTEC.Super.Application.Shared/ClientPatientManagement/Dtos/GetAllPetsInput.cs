/*
 * Paged, sorted pet query. It has the export filters except description, plus an integer
 * AnimalGender filter.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetAllPetsInput : PagedAndSortedResultRequestDto
    {

		public string Filter { get; set; }

		public string NameFilter { get; set; }

		public DateTime? MaxDateOfBirthFilter { get; set; }

		public DateTime? MinDateOfBirthFilter { get; set; }

		public DateTime? MaxDateOfDeathFilter { get; set; }

		public DateTime? MinDateOfDeathFilter { get; set; }

		public int? IsSterilizedFilter { get; set; }

		public string AlertFilter { get; set; }

		public int? SendVaccineReminderFilter { get; set; }


		public string MicrochipIdFilter { get; set; }


	 public string BreedNameFilter { get; set; }
		 
		public int? isDeceased { get; set; }
		 /// <summary>
		 /// Gender arrives as a plain int? rather than the AnimalGender enum used on PetDto.
		 /// </summary>
		 public int? AnimalGender { get; set; }
	}
}
