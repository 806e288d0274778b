/*
 * View response wrapping one appointment planner DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAppointmentPlannerForViewDto
    {
        public AppointmentPlannerDto AppointmentPlanner { get; set; }


    }
}
