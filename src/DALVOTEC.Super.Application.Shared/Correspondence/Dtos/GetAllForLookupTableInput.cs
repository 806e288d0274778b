/*
 * Paged and sorted lookup request with one free-text Filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetAllForLookupTableInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
    }
}
