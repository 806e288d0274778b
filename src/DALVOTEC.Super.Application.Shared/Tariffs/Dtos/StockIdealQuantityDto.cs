/*
 * Records a decimal ideal stock quantity for one location, with an optional tenant id.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockIdealQuantityDto : EntityDto<Guid>
    {
        public int? TenantId { get; set; }
        public virtual decimal IdealQuantity { get; set; }

        public virtual Guid LocationId { get; set; }
    }
}
