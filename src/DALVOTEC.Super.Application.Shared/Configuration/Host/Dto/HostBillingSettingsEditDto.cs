/*
 * Host billing details edited as one form: legal name, address, country code, a rounding
 * adjustment kept as text, and a default organisation unit name for new tenants.
 */
using Abp.Runtime.Validation;

namespace DALVOTEC.Super.Configuration.Host.Dto
{
    public class HostBillingSettingsEditDto
    {
        public string LegalName { get; set; }

        public string Address { get; set; }

        public string CountryCode { get; set; }

        public string TotalRoundingAdjustment { get; set; }

        public string DefaultOrganizationUnitNameForNewTenant { get; set; }
    }
}
