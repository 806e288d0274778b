/*
 * Holds two booleans, BeforeStart and AfterEnd, for the two ends of an event that can be resized.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class EventForDisplayResizableDto
    {
        public bool BeforeStart { get; set; }


        public bool AfterEnd { get; set; }


    }
}
