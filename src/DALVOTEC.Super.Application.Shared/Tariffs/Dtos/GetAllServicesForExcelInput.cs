/*
 * Unpaged service filter criteria, the Excel variant. It holds code, name and unit text, nullable
 * min/max pairs for opening cost, default number of units (as double) and exclusive selling price,
 * and text on category, two tax group descriptions, organization unit and note body.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllServicesForExcelInput
    {
        public string Filter { get; set; }

        public string CodeFilter { get; set; }

        public string NameFilter { get; set; }

        public decimal? MaxOpeningCostFilter { get; set; }
        public decimal? MinOpeningCostFilter { get; set; }
        public string UnitFilter { get; set; }

        public double? MaxDefaultNumberOfUnitsFilter { get; set; }
        public double? MinDefaultNumberOfUnitsFilter { get; set; }
        public decimal? MaxExclusiveSellingPriceFilter { get; set; }
        public decimal? MinExclusiveSellingPriceFilter { get; set; }
        /// <summary>
        /// Both flags are non-nullable ints, so each reads 0 when omitted.
        /// </summary>
        public int IsActiveFilter { get; set; }
        public int PreventDiscountFilter { get; set; }

        public string CategoryDescriptionFilter { get; set; }

        public string TaxGroupDescriptionFilter { get; set; }

        public string TaxGroupDescription2Filter { get; set; }

        public string OrganizationUnitDisplayNameFilter { get; set; }

        public string NoteBodyFilter { get; set; }
    }
}
