/*
 * Id-and-label pair for picking an organization unit, keyed by a long id.
 */
namespace DALVOTEC.Super.Organizations.Dtos
{
    public class BusinessSettingOrganizationUnitLookupTableDto
    {
        public long Id { get; set; }

        public string DisplayName { get; set; }
    }
}
