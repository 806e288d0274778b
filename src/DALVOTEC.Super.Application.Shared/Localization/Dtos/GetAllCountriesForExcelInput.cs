/*
 * Filters for exporting countries: a general Filter, one text filter per country field, and
 * filters on currency and language names. Unlike the list input, it has no paging or sorting.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Localization.Dtos
{
    public class GetAllCountriesForExcelInput
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string Iso3CodeFilter { get; set; }

        public string Iso2CodeFilter { get; set; }

        public string PhonenumberMaskFilter { get; set; }

        public string DisplayNameFilter { get; set; }

        public string IconFilter { get; set; }

        public string CurrencyNameFilter { get; set; }

        public string LanguageNameFilter { get; set; }

    }
}
