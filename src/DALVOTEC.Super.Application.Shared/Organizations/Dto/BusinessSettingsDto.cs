/*
 * Groups a business's name, VAT number and tenant id with its stock and service markup policies,
 * banking details, address and organization unit, each held as a nested object rather than an id.
 */
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Tariffs.Dtos;

namespace DALVOTEC.Super.Organizations.Dto
{
    public class BusinessSettingsDto
    {
        public string Name { get; set; }

        public string VatNumber { get; set; }

        public int TenantId { get; set; }

        public MarkupPolicyDto StockMarkup { get; set; }

        public MarkupPolicyDto ServiceMarkup { get; set; }

        public BankingDetailsDto BankingDetails { get; set; }

        public AddressDto Address { get; set; }

        public OrganizationUnitDto OrganizationUnit { get; set; }
    }
}
