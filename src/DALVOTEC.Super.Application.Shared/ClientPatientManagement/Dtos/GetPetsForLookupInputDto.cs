/*
 * Paged, sorted pet lookup query filtered by text, breed name, integer gender, a nullable date
 * range and an integer deceased flag.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetPetsForLookupInputDto : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public string BreedNameFilter { get; set; }
        public int? AnimalGender { get; set; }
        public DateTime? MinDateTime { get; set; }
        public DateTime? MaxDateTime { get; set; }
        public int? isDeceased { get; set; }
    }
}
