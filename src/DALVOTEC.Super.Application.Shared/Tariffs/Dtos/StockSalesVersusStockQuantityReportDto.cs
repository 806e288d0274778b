using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    /// <summary>
    /// Stock on hand set beside quantity sold for one item.
    /// </summary>
    public class StockSalesVersusStockQuantityReportDto
    {
        /// <summary>
        /// ID of `Stock`
        /// </summary>
        public Guid StockId { get; set; }

        /// <summary>
        /// `Stock` `Name`
        /// </summary>
        public string StockName { get; set; }

        /// <summary>
        /// `Stock` quantity
        /// </summary>
        public decimal StockQuantity { get; set; }

        /// <summary>
        /// Number of Sold `Stock`
        /// </summary>
        public decimal SalesQuantity { get; set; }

        /// <summary>
        /// List of `Batch\Ids`
        /// </summary>
        public List<Guid> BatchIds { get; set; }
    }
}
