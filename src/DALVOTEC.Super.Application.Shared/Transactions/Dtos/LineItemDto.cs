/*
 * Describes one line item by an optional item Guid. Discount and tax are each given as both a rate
 * and an amount, and the selling price is given both excluding and including tax.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class LineItemDto : EntityDto<Guid>
    {
        public Guid? ItemId { get; set; }

        public decimal DiscountAmount { get; set; }

        public decimal DiscountRate { get; set; }

        public decimal TaxRate { get; set; }

        public decimal TaxAmount { get; set; }

        public decimal ExclusiveSellingPrice { get; set; }

        public decimal InclusiveSellingPrice { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

    }
}
