/*
 * Edit response wrapping a planner active hour's create-or-edit DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetPlannerActiveHourForEditOutput
    {
        public CreateOrEditPlannerActiveHourDto PlannerActiveHour { get; set; }


    }
}
