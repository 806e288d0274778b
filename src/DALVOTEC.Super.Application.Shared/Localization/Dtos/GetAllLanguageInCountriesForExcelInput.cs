/*
 * Filters for exporting language-in-country records without paging: a general filter, a code
 * filter and a culture filter.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Localization.Dtos
{
    public class GetAllLanguageInCountriesForExcelInput
    {
        public string Filter { get; set; }

        public string iso639CodeFilter { get; set; }

        public string CultureCodeFilter { get; set; }
    }
}
