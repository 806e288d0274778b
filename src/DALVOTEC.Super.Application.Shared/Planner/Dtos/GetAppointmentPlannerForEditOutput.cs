/*
 * Edit response wrapping an appointment planner's create-or-edit DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAppointmentPlannerForEditOutput
    {
        public CreateOrEditAppointmentPlannerDto AppointmentPlanner { get; set; }


    }
}
