/*
 * Carries the fields needed to add a new batch of stock: cost and unit cost, selling prices and
 * tax rate, expiry, identifiers and the locations the batch is spread across. It holds no logic;
 * whatever receives it decides how prices and quantities combine.
 */
using System;
using System.Collections.Generic;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class AddBatchToStockInputDto
    {

         public string Name { get; set; }

        public string Description { get; set; }

        public int? TenantId { get; set; }

        public DateTime DateAcquired { get; set; }

        public decimal Cost { get; set; }

        public decimal UnitCost { get; set; }

        public bool IsIncorrectlyPriced { get; set; }

        public DateTime ExpiryDate { get; set; }

        public DALVOTEC.Super.Tariffs.ExpiryStatus ExpiryStatus { get; set; }

        public string Barcode { get; set; }

        public string SerialNumber { get; set; }

        public bool IsOpen { get; set; }

        /// <summary>
        /// StockId and OrganizationUnitId are nullable, so either may arrive unset.
        /// </summary>
        public Guid? StockId { get; set; }

        public long? OrganizationUnitId { get; set; }

        /// <summary>
        /// Exclusive price, inclusive price and tax rate are separate fields, and nothing in this
        /// type keeps them consistent with each other.
        /// </summary>
        public decimal ExclusiveSellingPrice { get; set; }

        public decimal InclusiveSellingPrice { get; set; }

        public decimal SalesTaxRate { get; set; }

        public DALVOTEC.Super.Tariffs.BatchColor BatchColor { get; set; }

        /// <summary>
        /// Stock locations where this batch exists
        /// </summary>
        public ICollection<AddBatchLocationsDto> batchLocations { get; set; }

    }
}
