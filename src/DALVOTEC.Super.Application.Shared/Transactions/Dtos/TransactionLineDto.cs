using Abp.Application.Services.Dto;
using DALVOTEC.Super.ClientPatientManagement;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.OldDB;
using System;
using System.Collections.Generic;
using static DALVOTEC.Super.Common.Posting2TenantCore;

namespace DALVOTEC.Super.Transactions.Dtos
{
    /// <summary>
    /// One invoice line. Lines can nest, either through ParentLineId or through ChildLines below.
    /// </summary>
    public class TransactionLineDto : EntityDto<Guid>
    {
        public LineItemDto LineItem { get; set; }
        public LineItemCategory LineItemCategory { get; set; }
        public decimal SubTotalExcluding { get; set; }
        public decimal SubTotalIncluding { get; set; }
        public decimal Total { get; set; }
        public Guid? TransactionId { get; set; }
        public ICollection<NoteDto> Notes { get; set; }
        /// <summary>
        /// Quantity is decimal, so fractional quantities such as 0.5 can be represented.
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// AccountCode is a Guid and non-nullable, so an unset value reads as Guid.Empty.
        /// </summary>
        public Guid AccountCode { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal DiscountRate { get; set; }
        public decimal TaxRate { get; set; }
        public decimal TaxAmount { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The Id of the Parent Line. The Parent Line is the Main Transaction Line.
        /// Associated lines are linked to via this property.
        /// </summary>
        public Guid? ParentLineId { get; set; }
        public Guid? TakenFromLocationId { get; set; }
        public Guid? ScheduledCommunicationId { get; set; }
        /// <summary>
        /// Date in which the Line Item was worked on/submitted
        /// </summary>
        public DateTime ActivityDate { get; set; }
        /// <summary>
        /// Fee is Fixed - User not adjust
        /// </summary>
        public bool HasFixedPrice { get; set; }
        /// <summary>
        /// Links 2 lines to each other for display purposes
        /// </summary>
        public Guid? AssociatedLineId { get; set; }

        public TransactionPatientInfoDto PatientInfo { get; set; }
        public PetDto Pet { get; set; }

        /// <summary>
        /// A recursive collection of the same type. Code that walks it should expect nesting of any
        /// depth, and a null value.
        /// </summary>
        public ICollection<TransactionLineDto> ChildLines { get; set; }
        public decimal protoclLineCost { get; set; }

    }
}
