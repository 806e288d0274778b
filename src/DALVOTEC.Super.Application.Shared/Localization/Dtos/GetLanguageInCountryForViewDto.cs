/*
 * Wraps one language-in-country read view.
 */
using DALVOTEC.Super.Localization.Dto;

namespace DALVOTEC.Super.Localization.Dtos
{
    public class GetLanguageInCountryForViewDto
    {
        public LanguageInCountryDto LanguageInCountry { get; set; }

    }
}
