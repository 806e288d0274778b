/*
 * Quantity and ideal quantity of one batch at one location, with the batch and location names
 * copied in and the nested location for display.
 */
using System;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class BatchLocationDto : EntityDto<Guid>
    {

        /// <summary>
        /// TenantId is a non-nullable int here, while the batch DTOs use a nullable one.
        /// </summary>
        public int TenantId { get; set; }

        public decimal Quantity { get; set; }

        public decimal IdealQuantity { get; set; }

        public Guid LocationId { get; set; }

        public Guid BatchId { get; set; }

        public string BatchDescription { get; set; }

        public string BatchName { get; set; }

        public string LocationName { get; set; }

        public LocationDto Location { get; set; }
    }
}
