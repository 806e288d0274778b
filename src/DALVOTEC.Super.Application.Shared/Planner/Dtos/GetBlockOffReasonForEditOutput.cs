/*
 * Edit response that holds the block-off reason's create-or-edit DTO in a public field.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetBlockOffReasonForEditOutput
    {
        public CreateOrEditBlockOffReasonDto CreateOrEditBlockOffReasonDto;
    }
}
