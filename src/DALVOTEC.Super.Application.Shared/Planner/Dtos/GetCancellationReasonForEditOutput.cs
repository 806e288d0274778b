/*
 * Edit response wrapping a cancellation reason's create-or-edit DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetCancellationReasonForEditOutput
    {
        public CreateOrEditCancellationReasonDto CreateOrEditCancellationReason { get; set; }
    }
}
