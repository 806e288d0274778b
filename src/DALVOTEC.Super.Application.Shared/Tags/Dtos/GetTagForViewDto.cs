/*
 * Flat tag view holding the name, the numeric tag id and the string entity id.
 */
namespace DALVOTEC.Super.Tags.Dtos
{
    public class GetTagForViewDto
    {
        public string Name { get; set; }

        public int TagId { get; set; }

        public string EntityId { get; set; }
    }
}
