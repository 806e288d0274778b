/*
 * Lookup entry with an int Id, matching TagId, and a display name.
 */
namespace DALVOTEC.Super.Tags.Dtos
{
    public class TagMapTagLookupTableDto
    {
        public int Id { get; set; }

        public string DisplayName { get; set; }
    }
}
