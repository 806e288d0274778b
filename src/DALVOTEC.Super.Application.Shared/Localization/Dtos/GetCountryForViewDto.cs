/*
 * Wraps a country view together with a currency name and a language name as plain text.
 */
namespace DALVOTEC.Super.Localization.Dtos
{
    public class GetCountryForViewDto
    {
        public CountryDto Country { get; set; }

        public string CurrencyName { get; set; }

        public string ApplicationLanguageName { get; set; }

    }
}
