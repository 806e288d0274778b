/*
 * Unpaged protocol filter criteria, the Excel variant. It holds text on name, diagnosis, stock and
 * service, nullable bounds on fixed price and discount rate, and nullable int filters for allowing
 * changes, summary display and active state.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllProtocolsForExcelInput
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }
        public string DiagnosisFilter { get; set; }
        public decimal? MaxFixedPriceFilter { get; set; }
        public decimal? MinFixedPriceFilter { get; set; }
        public decimal? MaxDiscountRateFilter { get; set; }
        public decimal? MinDiscountRateFilter { get; set; }
        public string StockNameFilter { get; set; }
        public string ServiceNameFilter { get; set; }
        public int? AllowChangesFilter { get; set; }
        public int? DisplaySummaryFilter { get; set; }

        public int? IsActiveFilter { get; set; }
    }
}
