/*
 * View response wrapping one block-off reason DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetBlockOffReasonForViewDto
    {
        public BlockOffReasonDto BlockOffReason { get; set; }
    }
}
