/*
 * Discount group data: name, percentage and fixed amount, active window, item limits, cap and
 * DiscountType. It also holds collections of linked clients, services and stock, a BuyXAndGetYDto
 * and a note.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;
using System.Collections.Generic;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class DiscountGroupDto : EntityDto<Guid>
    {
        public int? TenantId { get; set; }

        /// <summary>
        /// Name is required; Description has the same length bounds but may be null because it
        /// lacks Required.
        /// </summary>
        [Required]
		[StringLength(SuperConsts.MaxLength255, MinimumLength = SuperConsts.MinLength1)]
		public virtual string Name { get; set; }
		
		[StringLength(SuperConsts.MaxLength255, MinimumLength = SuperConsts.MinLength1)]
		public virtual string Description { get; set; }
		
        public virtual decimal Percentage { get; set; }

        public virtual decimal FixedAmount { get; set; }

        public virtual DateTime StartDate { get; set; }
        /// <summary>
        /// EndDate is nullable, so a group can have a start date without an end date.
        /// </summary>
        public virtual DateTime? EndDate { get; set; }

        public virtual bool IsActive { get; set; }

        public virtual int MinimumItems { get; set; }

        public virtual int MaximumItems { get; set; }

        public virtual decimal DiscountCap { get; set; }
        public virtual DiscountType DiscountType { get; set; }
        public BuyXAndGetYDto BuyXAndGetY { get; set; }
        public virtual ICollection<DiscountGroupClientDto> DiscountGroupClients { get; set; }

        public virtual ICollection<DiscountGroupServiceDto> DiscountGroupServices { get; set; }

        public virtual ICollection<DiscountGroupStockDto> DiscountGroupStock { get; set; }

        public virtual NoteDto Note { get; set; }
    }
}
