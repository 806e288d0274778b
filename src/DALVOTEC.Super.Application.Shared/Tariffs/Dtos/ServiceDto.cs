/*
 * Carries a full service record: code, name, unit and pricing, flags, category and tax group
 * links, notes, translations and reminders.
 */
using System;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common;
using DALVOTEC.Super.Common.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ServiceDto : EntityDto<Guid>
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public decimal OpeningCost { get; set; }

        public string Unit { get; set; }

        /// <summary>
        /// DefaultNumberOfUnits is a double while the prices are decimal, so unit counts can pick
        /// up binary rounding.
        /// </summary>
        public double DefaultNumberOfUnits { get; set; }

        public decimal ExclusiveSellingPrice { get; set; }

        /// <summary>
        /// Only the inclusive price is nullable. Likewise, the sales tax group may be null, but the
        /// purchases tax group is a non-nullable Guid.
        /// </summary>
        public decimal? InclusiveSellingPrice { get; set; }

        public bool IsActive { get; set; }

        public bool IsEuthanisation { get; set; }

        public bool IsSterilisation { get; set; }

        public bool AddToClinical { get; set; }

        public bool PreventDiscount { get; set; }

        public Guid? CategoryId { get; set; }

        public Guid? SalesTaxGroupId { get; set; }

        public Guid PurchasesTaxGroupId { get; set; }

        public Guid? ScheduledCommunicationId { get; set; }

        public long? OrganizationUnitId { get; set; }

        public NoteDto ClinicalNote { get; set; }

        public NoteDto ClientInstructionNote { get; set; }

        public List<ServiceTranslationDto> Translations { get; set; }

        public ICollection<ServiceReminderDto> ServiceReminderFk { get; set; }
    }
}
