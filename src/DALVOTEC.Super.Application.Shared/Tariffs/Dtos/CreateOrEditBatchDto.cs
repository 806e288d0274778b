/*
 * Input for creating or editing a stock batch, with a nullable Guid Id that may be left empty.
 * Besides purchase, pricing, supplier and expiry fields, it carries the batch's locations and its
 * pricing history. Validation attributes limit only the description, barcode and serial number.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CreateOrEditBatchDto : EntityDto<Guid?>
    {

        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only strings, so the
        /// MinimumLength of 0 adds no further check.
        /// </summary>
        [Required]
        [StringLength(512, MinimumLength = 0)]
        public string Description { get; set; }

        public string Name { get; set; }

        public DateTime DateAcquired { get; set; }

        public decimal Cost { get; set; }

        public decimal UnitCost { get; set; }
        public DateTime ExpiryDate { get; set; }

        /// <summary>
        /// StringLength treats null as valid, so a missing barcode passes; an empty string fails
        /// the minimum of one, and more than 14 characters fails the maximum.
        /// </summary>
        [StringLength(14, MinimumLength = 1)]
        public string Barcode { get; set; }
        /// <summary>
        /// This attribute applies to SerialNumber below, limiting it to 1 to 20 characters when a
        /// value is given.
        /// </summary>
        [StringLength(20, MinimumLength = 1)]

        public string SerialNumber { get; set; }

        public bool IsOpen { get; set; }
        /// <summary>
        /// StockId and CategoryId are non-nullable, so an unset value arrives as Guid.Empty rather
        /// than null.
        /// </summary>
        public Guid StockId { get; set; }

        public Guid CategoryId { get; set; }

        public Guid? SupplierId { get; set; }

        public long? OrganizationUnitId { get; set; }


        public decimal MarkupRate { get; set; }

        public BatchColor BatchColor { get; set; }

        public string BatchNumber { get; set; }

        /// <summary>
        /// The number of items to add to stock
        /// </summary>
        public decimal QuantityAcquired { get; set; }

        public string SupplierName { get; set; }

        public int? Manufacturer { get; set; }

        public decimal QuantityPerPack { get; set; }

        public BatchType BatchType { get; set; }

        /// <summary>
        /// The units of measurement the quantity acquired is in
        /// </summary>
        public virtual UnitOfMeasurement UnitOfMeasurement { get; set; }

        /// <summary>
        /// LEGACY (use quantityAcquired as the master quantity
        /// </summary>
        public string WeightInKg { get; set; }


        /// <summary>
        /// Stock locations where this batch exists
        /// </summary>
        public ICollection<BatchLocationDto> BatchLocations { get; set; }


        public virtual ICollection<BatchHistoryDto> PricingHistory { get; set; }
    }
}
