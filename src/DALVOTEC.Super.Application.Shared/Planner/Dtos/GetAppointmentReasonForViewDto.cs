/*
 * View response wrapping one appointment reason DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAppointmentReasonForViewDto
    {
        public AppointmentReasonDto AppointmentReason { get; set; }
    }
}
