/*
 * Edit response: a lane's editable DTO with its category name and employee surname.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetPlannerLaneForEditOutput
    {
        public CreateOrEditPlannerLaneDto PlannerLane { get; set; }

        public string LaneCategoryName { get; set; }

        public string EmployeeSurname { get; set; }
    }
}
