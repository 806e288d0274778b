/*
 * Extends the language edit DTO with its own Iso639Code and CultureCode properties.
 */
using DALVOTEC.Super.Localization.Dto;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Localization.Dtos
{
    public class LanguageInCountryDto : ApplicationLanguageEditDto
    {
        public  string Iso639Code { get; set; }

        public  string CultureCode { get; set; }
    }
}
