/*
 * Wraps the editable business setting with the display names of its linked markup policies,
 * banking details and organization unit, alongside the ids it holds.
 */
namespace DALVOTEC.Super.Organizations.Dtos
{
    public class GetBusinessSettingForEditOutput
    {
		public CreateOrEditBusinessSettingDto BusinessSetting { get; set; }

		public string StockMarkupPolicyName { get; set; }

		public string ServiceMarkupPolicyName { get; set; }

		public string BankingDetailsBankName { get; set; }

		public string OrganizationUnitDisplayName { get; set; }


    }
}
