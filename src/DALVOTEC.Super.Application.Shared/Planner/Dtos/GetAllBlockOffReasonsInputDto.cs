/*
 * Paged and sorted query for block-off reasons, with a general text filter and a name filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAllBlockOffReasonsInputDto : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string NameFilter { get; set; }



    }
}
