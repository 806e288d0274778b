/*
 * Edit response wrapping an appointment reason's create-or-edit DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAppointmentReasonForEditOutput
    {
        public CreateOrEditAppointmentReasonDto AppointmentReason { get; set; }
    }
}
