/*
 * Edit output for a stock item. It bundles the item's tax groups, category, markup policy,
 * manufacturer, unit type, country, batches, sales history and ideal quantities.
 */
using DALVOTEC.Super.Localization.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockForEditOutput
    {
        public CreateOrEditStockDto Stock { get; set; }

        /// <summary>
        /// Sales and purchase tax groups are held as two separate TaxGroupDto members.
        /// </summary>
        public virtual TaxGroupDto SalesTaxGroup { get; set; }

        public virtual TaxGroupDto PurchasesTaxGroup { get; set; }

        public virtual CategoryDto Category { get; set; }

        public virtual MarkupPolicyDto MarkupPolicy { get; set; }

        public virtual ManufacturerDto Manufacturer { get; set; }


        public virtual StockUnitDto UnitType { get; set; }

        public virtual CountryDto CountryDto { get; set; }

        public virtual ICollection<BatchDto> Batches { get; set; }


        /// <summary>
        /// Keyed by DateTime with one int per date. Because it is a Dictionary, each date appears
        /// at most once.
        /// </summary>
        public Dictionary<System.DateTime, int> SalesHistory { get; set; }

        public virtual ICollection<StockIdealQuantityDto> StockIdealQuantity { get; set; }

    }
}
