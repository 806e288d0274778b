/*
 * Paged, sorted request for the pets linked to one client Guid.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class GetPetsOfClientInputDto : PagedAndSortedResultRequestDto
    {
        public Guid ClientId { get; set; }
    }
}
