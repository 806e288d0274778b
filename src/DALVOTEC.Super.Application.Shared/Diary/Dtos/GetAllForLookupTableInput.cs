/*
 * Paged, sorted diary lookup request with one free-text filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Diary.Dtos
{
    public class GetAllForLookupTableInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
    }
}
