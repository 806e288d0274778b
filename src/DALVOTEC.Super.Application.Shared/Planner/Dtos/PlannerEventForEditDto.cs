/*
 * Wraps one displayable planner event for the edit flow.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class PlannerEventForEditDto
    {
        public PlannerEventForDisplayDto PlannerEvent { get; set; }
    }
}
