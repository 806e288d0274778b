/*
 * Input for recording a change in a batch's quantity at one location.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CreateOrEditBatchVarianceDto : EntityDto<Guid?>
    {

        /// <summary>
        /// The starting quantity is capped at two million while the final quantity allows up to
        /// twenty million.
        /// </summary>
        [Range(0d, 2000000d)]

        public decimal StartingQuantity { get; set; }

        [Range(0d, 20000000d)]

        public decimal FinalQuantity { get; set; }

        /// <summary>
        /// The reason is a plain int validated to the range 0 to 4.
        /// </summary>
        [Range(0, 4)]

        public int VarianceReason { get; set; }

        public Guid LocationId { get; set; }

        public Guid BatchId { get; set; }

    }
}
