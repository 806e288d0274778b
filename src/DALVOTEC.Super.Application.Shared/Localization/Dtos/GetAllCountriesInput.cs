/*
 * Filters for listing countries one page at a time. Paging and sorting come from
 * PagedAndSortedResultRequestDto, and every filter is an optional string that may be null.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Localization.Dtos
{
    public class GetAllCountriesInput : PagedAndSortedResultRequestDto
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
