/*
 * Carries a full stock item record. It covers description and status, pricing and markup,
 * packaging, size and weight, supplier and manufacturer links, reorder and per-location ideal
 * quantities, and batches. It also holds labels, warnings, notes, translations, tracking codes,
 * reminders, transaction triggers, category placement and drug details. Every member except
 * DefaultLocation is virtual, so derived types can override them.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Creditors.Dtos;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockDto : EntityDto<Guid>
    {
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }

        public virtual StockStatus StockStatus { get; set; }

        public virtual string Image { get; set; }

        public virtual string Concentration { get; set; }

        public virtual UnitOfMeasurement UnitOfMeasurement { get; set; }

        public virtual bool IsFixedPrice { get; set; }

        /// <summary>
        /// This collection holds a decimal ideal quantity per location, beside the single nullable
        /// int IdealQuantity. Nothing here keeps the two in step.
        /// </summary>
        public virtual ICollection<StockIdealQuantityDto> stockIdealQuantity { get; set; }

        public virtual decimal SellingPriceIncludingVAT { get; set; }

        public virtual int SKU { get; set; }
        public virtual Guid? SupplierId { get; set; }

        public virtual SupplierDto Supplier { get; set; }

        public virtual decimal? PakageWeightinKg { get; set; }

        public virtual DrugInfoDto DrugInfo { get; set; }

        #region debug
        public virtual WeightDto Weight { get; set; }

        public virtual OrderPriority Priority { get; set; }

        /// <summary>
        /// PackagingSize is an int count, while PackageSize is a SizeDto with dimensions and
        /// weight. They are separate members despite the similar names.
        /// </summary>
        public virtual int PackagingSize { get; set; }

        public virtual SizeDto PackageSize { get; set; }

        public virtual int? IdealQuantity { get; set; }

        public virtual int? MinimumOrderQuantity { get; set; }

        public virtual int DefaultSellingQuantity { get; set; }

        public virtual bool AllowDiscount { get; set; }

        public virtual bool IsInventoryItem { get; set; }

        public virtual decimal? Rate { get; set; }

        public virtual ICollection<LowStockAlertRecipientDto> LowStockAlertRecipients { get; set; }

        public virtual ICollection<WarningDto> Warnings { get; set; }

        public virtual ICollection<StockLabelDto> Labels { get; set; }

        public virtual ICollection<NoteDto> Notes { get; set; }

        public virtual ICollection<BatchDto> Batches { get; set; }

        public virtual ICollection<StockTranslationDto> Translations { get; set; }

        public virtual ICollection<TrackingCodeDto> TrackingCodes { get; set; }

        public virtual ICollection<ClientReminderDto> ClientReminders { get; set; }

        public virtual ICollection<AccountReminderDto> AccountReminders { get; set; }

        public virtual ICollection<EmployeeReminderDto> EmployeeReminders { get; set; }

        public virtual ICollection<TransactionTriggersDto> TransactionTriggers { get; set; }

        public virtual MarkupPolicyDto MarkupPolicy { get; set; }

        /// <summary>
        /// SalesTaxGroupId, PurchasesTaxGroupId and MarkupPolicyId are non-nullable Guids, so an
        /// unset one holds Guid.Empty rather than null. SupplierId, UnitTypeId and
        /// ScheduledCommunicationId are nullable.
        /// </summary>
        public virtual Guid SalesTaxGroupId { get; set; }

        public virtual Guid PurchasesTaxGroupId { get; set; }

        public virtual Guid MarkupPolicyId { get; set; }

        /// <summary>
        /// ManufacturerId is a nullable long, unlike the Guid keys around it.
        /// </summary>
        public virtual long? ManufacturerId { get; set; }

        public virtual Guid? UnitTypeId { get; set; }

        public virtual Guid? ScheduledCommunicationId { get; set; }
        #endregion

        public LocationDto DefaultLocation { get; set; }

        public virtual bool IsPatientRequired { get; set; }

        /// <summary>
        /// CategoryId and SubCategoryId are non-nullable here, while SubCategoryDto.CategoryId is
        /// nullable.
        /// </summary>
        public virtual Guid CategoryId { get; set; }

        public virtual Guid SubCategoryId { get; set; }

        /// <summary>
        /// The private setters mean only StockDto's own code can assign SubCategory and Category.
        /// Derived types, StockForTransactionDto included, cannot.
        /// </summary>
        public virtual SubCategoryDto SubCategory { get; private set; }

        public virtual CategoryDto Category { get; private set; }

        public virtual ReminderPeriod ReminderPeriod { get; set; }

        public virtual int? NumberOfRepeats { get; set; }

        public virtual string StockAlert { get; set; }

        public virtual bool AddToClinical { get; set; }

        public virtual bool FarmRemedy { get; set; }

        public virtual bool IsChronicMedication { get; set; }

        public virtual string SkuUnit { get; set; }

        public virtual DrugSchedule Schedule { get; set; }

        /// <summary>
        /// UnitCost and ExclusiveSellingPrice are nullable, but SellingPriceIncludingVAT is not, so
        /// an unset inclusive price reads as 0.
        /// </summary>
        public virtual decimal? UnitCost { get; set; }

        public virtual decimal? ExclusiveSellingPrice { get; set; }

        public virtual bool IsBatchSoldOut { get; set; }
    }
}
