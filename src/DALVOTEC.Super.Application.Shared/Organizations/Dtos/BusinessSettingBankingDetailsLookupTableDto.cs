/*
 * Id-and-label pair for picking banking details, with the id held as text.
 */
namespace DALVOTEC.Super.Organizations.Dtos
{
    public class BusinessSettingBankingDetailsLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
