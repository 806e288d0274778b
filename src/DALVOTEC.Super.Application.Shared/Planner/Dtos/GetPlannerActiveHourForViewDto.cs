/*
 * View response wrapping one planner active hour DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetPlannerActiveHourForViewDto
    {
        public PlannerActiveHourDto PlannerActiveHour { get; set; }


    }
}
