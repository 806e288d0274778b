/*
 * Wraps one language-in-country edit DTO to return for editing.
 */
namespace DALVOTEC.Super.Localization.Dtos
{
    public class GetLanguageInCountryForEditOutput
    {
        public CreateOrEditLanguageInCountryDto LanguageInCountry { get; set; }
    }
}
