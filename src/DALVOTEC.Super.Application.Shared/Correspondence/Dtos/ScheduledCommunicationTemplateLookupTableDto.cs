/*
 * Lookup entry holding an Id as a string, not a Guid, and a DisplayName.
 */
namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class ScheduledCommunicationTemplateLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
