/*
 * Input for creating or editing a discount group: a name, percentage and fixed amount, a date
 * range, item-count bounds and a cap, an optional buy-X-get-Y offer, and the clients, services and
 * stock items the group covers. Each of the three link types pairs the group's Guid with one
 * target Guid.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CreateOrEditDiscountGroupDto : EntityDto<Guid?>
    {
        [Required]
        [StringLength(255, MinimumLength = 1)]
        public string Name { get; set; }

        [StringLength(255, MinimumLength = 1)]
        public string Description { get; set; }


        /// <summary>
        /// No range or cross-field validation is declared on the amounts, the dates or the item
        /// bounds.
        /// </summary>
        public decimal Percentage { get; set; }
        public decimal FixedAmount { get; set; }


        public DateTime StartDate { get; set; }

        /// <summary>
        /// EndDate may be null while StartDate always holds a value.
        /// </summary>
        public DateTime? EndDate { get; set; }

        public bool IsActive { get; set; }

        public int MinimumItems { get; set; }

        public int MaximumItems { get; set; }

        public decimal DiscountCap { get; set; }

        public BuyXAndGetYDto BuyXAndGetY { get; set; }

        public virtual ICollection<DiscountGroupClientDto> DiscountGroupClients { get; set; }

        public virtual ICollection<DiscountGroupServiceDto> DiscountGroupServices { get; set; }

        public virtual ICollection<DiscountGroupStockDto> DiscountGroupStock { get; set; }

    }

    /// <summary>
    /// Buy-X-get-Y offer for one stock item; QuantityToBuy and QuantityFree are whole numbers.
    /// </summary>
    public class BuyXAndGetYDto : EntityDto<Guid>
    {
        public virtual Guid StockId { get; set; }
        public virtual int QuantityToBuy { get; set; }

        public virtual int QuantityFree { get; set; }
    }
    
    public class DiscountGroupStockDto
    {
        /// <summary>
        /// The property is spelled DicountGroupId here and in the service link but DiscountGroupId
        /// in the client link, so mapping by name must match each spelling.
        /// </summary>
        public Guid DicountGroupId { get; set; }

        public Guid StockId { get; set; }
    }

    public class DiscountGroupServiceDto
    {
        public Guid DicountGroupId { get; set; }

        public Guid ServiceId { get; set; }
    }

    public class DiscountGroupClientDto
    {
        public Guid DiscountGroupId { get; set; }

        public Guid ClientId { get; set; }
    }

}
