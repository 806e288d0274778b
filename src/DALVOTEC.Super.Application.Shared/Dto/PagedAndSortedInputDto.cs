/*
 * Adds a Sorting string to the paging limits inherited from PagedInputDto.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Dto
{
    public class PagedAndSortedInputDto : PagedInputDto, ISortedResultRequest
    {
        public string Sorting { get; set; }
    }
}
