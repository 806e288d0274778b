/*
 * Input for creating or editing the quantity of one batch at one location.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CreateOrEditBatchLocationDto : EntityDto<Guid?>
    {
        /// <summary>
        /// Both quantities are decimals validated between 0 and two billion inclusive; fractions
        /// pass and negatives fail.
        /// </summary>
        [Range(0d, 2000000000d)]
        public decimal Quantity { get; set; }

        [Range(0d, 2000000000d)]
        public decimal IdealQuantity { get; set; }

        public Guid LocationId { get; set; }

        public Guid BatchId { get; set; }

    }
}
