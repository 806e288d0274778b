/*
 * Tenant miscellaneous settings: quick theme select toggle, currency code, month end day, rounding
 * in cents as an int rather than the double used in TenantTransactionSettingsDto, and a date-time
 * format string.
 */
namespace DALVOTEC.Super.Configuration.Tenants.Dto
{
    public class TenantOtherSettingsEditDto
    {
        public bool IsQuickThemeSelectEnabled { get; set; }

        public string CurrencyCode { get; set; }
        public int MonthEndDay { get; set; }
        public int RoundingInCents { get; set; }
        public string DateTimeFormat { get; set; }
    }
}
