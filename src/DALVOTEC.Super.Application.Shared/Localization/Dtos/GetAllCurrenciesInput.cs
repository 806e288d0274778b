/*
 * Filters for a paged, sorted currency list: a general Filter, text filters per field and a
 * decimal-places range.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Localization.Dtos
{
    public class GetAllCurrenciesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string CodeFilter { get; set; }

        public string IsoNumberFilter { get; set; }

        /// <summary>
        /// Both bounds are nullable; setting only the maximum leaves the lower end unbounded.
        /// </summary>
        public int? MaxDecimalPlacesFilter { get; set; }
        public int? MinDecimalPlacesFilter { get; set; }

        public string NameFilter { get; set; }

        public string SymbolFilter { get; set; }

        public string InternationalSymbolFilter { get; set; }
    }
}
