/*
 * View response: a lane DTO with its category name and employee surname.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetPlannerLaneForViewDto
    {
        public PlannerLaneDto PlannerLane { get; set; }

        public string LaneCategoryName { get; set; }

        public string EmployeeSurname { get; set; }
    }
}
