/*
 * General host settings edited together: a timezone plus a separate timezone value for comparison,
 * country and default currency ids, and company registration numbers and URL.
 */
using Abp.Runtime.Validation;

namespace DALVOTEC.Super.Configuration.Host.Dto
{
    public class GeneralSettingsEditDto 
    {
        public string Timezone { get; set; }

        public string TimezoneForComparison { get; set; }
        public int CountryId { get; set; }
        public int DefaultCurrencyId { get; set; }
        public string SavcRegistrationNumber { get; set; }
        public string CompanyRegNumber { get; set; }
        public string CompanyUrl { get; set; }
    }
}
