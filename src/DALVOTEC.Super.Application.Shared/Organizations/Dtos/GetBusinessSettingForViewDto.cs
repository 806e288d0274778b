/*
 * Wraps the flat business setting with the display names of its stock and service markup policies,
 * bank, organization unit and first address line.
 */
namespace DALVOTEC.Super.Organizations.Dtos
{
    public class GetBusinessSettingForViewDto
    {
        public BusinessSettingDto BusinessSetting { get; set; }

        public string StockMarkupPolicyName { get; set; }

        public string ServiceMarkupPolicyName { get; set; }

        public string BankingDetailsBankName { get; set; }

        public string OrganizationUnitDisplayName { get; set; }

        public string AddressLine1 { get; set; }


    }
}
