/*
 * Lookup row that pairs a long id with a display name.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class LocationOrganizationUnitLookupTableDto
    {
        public long Id { get; set; }

        public string DisplayName { get; set; }
    }
}
