/*
 * Input for creating or editing a transaction line item. It holds the description, item name,
 * quantity, unit amount, item and account codes, category, tax, line amount and discounts, plus an
 * optional scheduled communication link.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class CreateOrEditLineItemDto : EntityDto<Guid?>
    {

        /// <summary>
        /// Description may be up to 255 characters and ItemName up to 128, and empty strings pass
        /// both limits.
        /// </summary>
        [StringLength(255, MinimumLength = 0)]
        public string Description { get; set; }

        [StringLength(128, MinimumLength = 0)]
        public string ItemName { get; set; }

        public int Quantity { get; set; }

        public decimal UnitAmount { get; set; }

        public Guid ItemCode { get; set; }

        public Guid AccountCode { get; set; }

        public Guid TransactionId { get; set; }

        public virtual LineItemCategory LineItemCategory { get; set; }

        public decimal TaxAmount { get; set; }

        public decimal LineAmount { get; set; }

        public decimal DiscountRate { get; set; }

        public decimal DiscountAmount { get; set; }

        public Guid? ScheduledCommunicationId { get; set; }
    }
}
