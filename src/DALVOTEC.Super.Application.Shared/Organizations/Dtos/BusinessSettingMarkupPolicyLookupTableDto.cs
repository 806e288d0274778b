/*
 * Id-and-label pair for picking a markup policy, with the id held as text.
 */
namespace DALVOTEC.Super.Organizations.Dtos
{
    public class BusinessSettingMarkupPolicyLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
