/*
 * Lane lookup query with a free-text filter and a name filter; it is not paged.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetAllPlannerLaneLookupInputDto
    {
        public string Filter { get; set; }
        public string NameFilter { get; set; }
    }
}
