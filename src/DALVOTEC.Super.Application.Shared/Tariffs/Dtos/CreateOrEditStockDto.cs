/*
 * Carries the full editable state of a stock item in one object: pricing, quantity and packaging
 * values, foreign keys to tax groups, category, markup policy, location, supplier, manufacturer
 * and unit type, and child collections such as alert recipients, labels, translations, reminders
 * and batch locations. Id comes from EntityDto<Guid?> and may be null. The class is partial, so
 * further members can be declared in another part of the same class.
 */
using Abp.Application.Services.Dto;
using Abp.Extensions;
using DALVOTEC.Super.Common;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Creditors.Dtos;
using DALVOTEC.Super.Tariffs;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class CreateOrEditStockDto : EntityDto<Guid?>
    {
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }

        /// <summary>
        /// Nullable, unlike DefaultSellingQuantity, so a request can leave the ideal and minimum
        /// order quantities unset.
        /// </summary>
        public virtual decimal? IdealQuantity { get; set; }

        public virtual decimal? MinimumOrderQuantity { get; set; }

        public virtual decimal DefaultSellingQuantity { get; set; }

        public virtual bool AllowDiscount { get; set; }

        public virtual bool IsInventoryItem { get; set; }

        public virtual ICollection<StockIdealQuantityDto> stockIdealQuantity { get; set; }

        public virtual System.Collections.Generic.ICollection<LowStockAlertRecipientDto> LowStockAlertRecipients { get; set; }

        public virtual System.Collections.Generic.ICollection<WarningDto> Warnings { get; set; }

        public virtual System.Collections.Generic.ICollection<StockLabelDto> Labels { get; set; }

        public virtual System.Collections.Generic.ICollection<DALVOTEC.Super.Common.Dtos.NoteDto> Notes { get; set; }

        public virtual System.Collections.Generic.ICollection<StockTranslationDto> Translations { get; set; }

        public virtual System.Collections.Generic.ICollection<TrackingCodeDto> TrackingCodes { get; set; }

        public virtual System.Collections.Generic.ICollection<ClientReminderDto> ClientReminders { get; set; }

        public virtual System.Collections.Generic.ICollection<AccountReminderDto> AccountReminders { get; set; }

        public virtual System.Collections.Generic.ICollection<EmployeeReminderDto> EmployeeReminders { get; set; }

        public virtual System.Collections.Generic.ICollection<TransactionTriggersDto> TransactionTriggers { get; set; }

        /// <summary>
        /// These Guid keys are not nullable, so each always carries a value; among the keys only
        /// ManufacturerId, UnitTypeId and CountryId can be absent.
        /// </summary>
        public virtual System.Guid SalesTaxGroupId { get; set; }

        public virtual System.Guid PurchasesTaxGroupId { get; set; }

        public virtual System.Guid CategoryId { get; set; }

        public virtual System.Guid MarkupPolicyId { get; set; }

        public virtual System.Guid DefaultLocationId { get; set; }

        public virtual System.Nullable<decimal> Rate { get; set; }

        /// <summary>
        /// Keyed by long, unlike the Guid keys around it.
        /// </summary>
        public virtual long? ManufacturerId { get; set; }

        public virtual System.Guid? UnitTypeId { get; set; }

        public int? CountryId { get; set; }

        public virtual decimal? PakageWeightinKg { get; set; }

        /// <summary>
        /// Set to false explicitly; this property and CountryId are the only members of this class
        /// not declared virtual.
        /// </summary>
        public bool IsChronicMedication { get; set; } = false;

        public virtual bool IsPatientRequired { get; set; }

        public virtual UnitOfMeasurement UnitOfMeasurement { get; set; }

		public virtual string SkuUnit { get; set; }
		
        public virtual bool AddToClinical { get; set; }

        public virtual bool FarmRemedy { get; set; }
        public virtual ICollection<BatchLocationDto> BatchLocation { get; set; }

        /// <summary>
        /// DrugInfoDto also has Schedule and IsChronicMedication; nothing in this class links them
        /// to the members of the same name here.
        /// </summary>
        public virtual DrugSchedule Schedule { get; set; }

        public virtual bool IsFixedPrice { get; set; }

        public virtual decimal SellingPriceIncludingVAT { get; set; }
		
		public virtual Guid SupplierId { get; set; }

        public virtual ReminderPeriod ReminderPeriod { get; set; }

        public virtual int? NumberOfRepeats { get; set; }

        public virtual string StockAlert { get; set; }
        public virtual DrugInfoDto DrugInfo { get; set; }
        public virtual WeightDto Weight { get; set; }
        public virtual OrderPriority Priority { get; set; }
        /// <summary>
        /// PackagingSize is a plain int, PackageSize is a SizeDto and QuantityPerPack is a nullable
        /// int; these are three separate fields.
        /// </summary>
        public virtual int PackagingSize { get; set; }
        public virtual SizeDto PackageSize { get; set; }
		public virtual int? QuantityPerPack { get; set; }
    }
}
