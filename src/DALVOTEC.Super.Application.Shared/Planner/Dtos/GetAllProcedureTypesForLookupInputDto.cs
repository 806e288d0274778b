/*
 * Paged, sorted procedure type lookup narrowed by one free-text filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAllProcedureTypesForLookupInputDto: PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
    }
}
