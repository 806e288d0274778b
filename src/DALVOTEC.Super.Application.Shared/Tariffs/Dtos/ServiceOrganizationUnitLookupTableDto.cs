/*
 * Gives one organization unit for a lookup, keyed by a long Id rather than a string.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ServiceOrganizationUnitLookupTableDto
    {
        public long Id { get; set; }

        public string DisplayName { get; set; }
    }
}
