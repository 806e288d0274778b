/*
 * Paged and sorted line item query. It has text filters, min and max ranges on quantity, unit
 * amount, tax, line amount, discount rate and discount amount, and optional item code, account
 * code, transaction and pet ids.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetAllLineItemsInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string DescriptionFilter { get; set; }

        /// <summary>
        /// The quantity bounds are ints, matching the int Quantity of CreateOrEditLineItemDto.
        /// </summary>
        public int? MaxQuantityFilter { get; set; }
        public int? MinQuantityFilter { get; set; }

        public decimal? MaxUnitAmountFilter { get; set; }
        public decimal? MinUnitAmountFilter { get; set; }

        public Guid? ItemCodeFilter { get; set; }
        public Guid? AccountCodeFilter { get; set; }
        public Guid? TransactionIdFilter { get; set; }
        public Guid? PetFilter { get; set; }

        /// <summary>
        /// ItemCodeCategoryFilter is a byte that cannot be null, so it is 0 when not set.
        /// </summary>
        public byte ItemCodeCategoryFilter { get; set; }

        public decimal? MaxTaxAmountFilter { get; set; }
        public decimal? MinTaxAmountFilter { get; set; }

        public decimal? MaxLineAmountFilter { get; set; }
        public decimal? MinLineAmountFilter { get; set; }

        public decimal? MaxDiscountRateFilter { get; set; }
        public decimal? MinDiscountRateFilter { get; set; }

        public decimal? MaxDiscountAmountFilter { get; set; }
        public decimal? MinDiscountAmountFilter { get; set; }
    }
}
