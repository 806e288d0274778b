/*
 * Paged and sorted query for lane categories, with a general text filter and separate name and
 * description filters.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAllLaneCategoriesInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string DescriptionFilter { get; set; }



    }
}
