/*
 * Read model for a stock batch sent to clients, combining purchase data such as cost, supplier and
 * quantity acquired with pricing, expiry, activity and its per-location quantities. Quantities are
 * decimals, so fractional amounts can be carried.
 */
using System;
using System.Collections.Generic;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class BatchDto : EntityDto<Guid>
    {

        public string Name { get; set; }

        public string Description { get; set; }

        public int? TenantId { get; set; }

        public DateTime DateAcquired { get; set; }

        public Guid? CategoryId { get; set; }

        public decimal Cost { get; set; }

        public decimal UnitCost { get; set; }

        public bool IsIncorrectlyPriced { get; set; }

        public DateTime ExpiryDate { get; set; }

        public DALVOTEC.Super.Tariffs.ExpiryStatus ExpiryStatus { get; set; }

        public string Barcode { get; set; }

        public string SerialNumber { get; set; }

        public bool IsOpen { get; set; }

        public Guid? StockId { get; set; }

        public long? OrganizationUnitId { get; set; }

        /// <summary>
        /// Decimal, so a fractional stock amount such as 2.5 is representable.
        /// </summary>
        public decimal Quantity { get; set; }

        public decimal ExclusiveSellingPrice { get; set; }

        public decimal InclusiveSellingPrice { get; set; }

        public decimal SalesTaxRate { get; set; }

        public DALVOTEC.Super.Tariffs.BatchColor BatchColor { get; set; }

        public string BatchNumber { get; set; }

        public BatchType BatchType { get; set; }

        /// <summary>
        /// Manufacturer is an int key, unlike the Guid keys used for the supplier and the stock
        /// item.
        /// </summary>
        public int? Manufacturer { get; set; }

        public Guid? SupplierId { get; set; }

        public ICollection<BatchLocationDto> BatchLocations { get; set; }
        
        /// <summary>
        /// Held as text, not a number, so any arithmetic on it needs parsing first.
        /// </summary>
        public string WeightInKg { get; set; }
        public decimal quantityAcquired { get; set; }

        public decimal QuantityPerPack { get; set; }

        public virtual UnitOfMeasurement UnitOfMeasurement { get; set; }

        public DateTime? LastModificationTime { get; set; }

        public bool IsActive { get; set; }
    }
}
