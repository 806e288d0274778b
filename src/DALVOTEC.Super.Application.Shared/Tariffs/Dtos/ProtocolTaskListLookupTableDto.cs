/*
 * Gives one protocol task list entry for a lookup: a string Id and a display name.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ProtocolTaskListLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
