/*
 * Paged, sorted query for business settings with one general filter plus per-field filters on name
 * and VAT number, and on the names of linked markup policies, banking details, organization unit
 * and address.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Organizations.Dtos
{
    public class GetAllBusinessSettingsInput : PagedAndSortedResultRequestDto
    {
		public string Filter { get; set; }

		public string NameFilter { get; set; }
		public string VatNumberFilter { get; set; }
		
		 		     		    public string MarkupPolicyNameFilter { get; set; }
		 		     		    public string MarkupPolicyName2Filter { get; set; }
		 		     		    public string BankingDetailsBankNameFilter { get; set; }
		 		     		    public string OrganizationUnitDisplayNameFilter { get; set; }
		 		     		    public string AddressFirstLineFilter { get; set; }
		 		     
    }
}
