/*
 * Uses the same filters as the branding theme Excel input, plus paging and sorting from
 * PagedAndSortedResultRequestDto.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetAllBrandingThemesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string LogoUrlFilter { get; set; }

        public string TypeFilter { get; set; }

        /// <summary>
        /// Either sort order bound may be null.
        /// </summary>
        public int? MaxSortOrderFilter { get; set; }
        public int? MinSortOrderFilter { get; set; }
    }
}
