/*
 * View response wrapping one cancellation reason DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetCancellationReasonForViewDto
    {
        public CancellationReasonDto CancellationReason { get; set; }
    }
}
