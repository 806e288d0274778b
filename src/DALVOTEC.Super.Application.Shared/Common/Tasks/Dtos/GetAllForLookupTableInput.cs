/*
 * Paged and sorted lookup request from ABP's base class, plus one free-text filter string.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetAllForLookupTableInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

    }
}
