/*
 * Paged, sorted lane query filtered by free text, lane name, an order-number range, lane category
 * name and employee surname.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAllPlannerLanesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public int? MaxOrderNumberFilter { get; set; }
        public int? MinOrderNumberFilter { get; set; }

        public string LaneCategoryNameFilter { get; set; }

        public string EmployeeSurnameFilter { get; set; }
    }
}
