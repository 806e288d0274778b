/*
 * Filters for exporting currencies without paging: one text filter per field plus an optional
 * decimal-places range.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Localization.Dtos
{
    public class GetAllCurrenciesForExcelInput
    {
        public string Filter { get; set; }

        public string CodeFilter { get; set; }

        public string IsoNumberFilter { get; set; }

        /// <summary>
        /// Both bounds are nullable, so either end of the range can be left open.
        /// </summary>
        public int? MaxDecimalPlacesFilter { get; set; }
        public int? MinDecimalPlacesFilter { get; set; }

        public string NameFilter { get; set; }

        public string SymbolFilter { get; set; }

        public string InternationalSymbolFilter { get; set; }
    }
}
