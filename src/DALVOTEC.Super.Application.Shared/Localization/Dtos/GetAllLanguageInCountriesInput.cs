/*
 * The same three optional filters as the export input, plus paging and sorting from
 * PagedAndSortedResultRequestDto.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Localization.Dtos
{
    public class GetAllLanguageInCountriesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string iso639CodeFilter { get; set; }

        public string CultureCodeFilter { get; set; }
    }
}
