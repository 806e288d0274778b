/*
 * Records one change in a batch's quantity at a location, from a starting to a final quantity,
 * with the reason and audit fields naming who created the entry and who last changed it.
 */
using System;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class BatchVarianceDto : EntityDto<Guid>
    {

        public decimal StartingQuantity { get; set; }

        public decimal FinalQuantity { get; set; }

        public Guid BatchId { get; set; }

        public Guid LocationId { get; set; }

        public BatchVarianceReasonEnum VarianceReason { get; set; }
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// The time the variance was last changed
        /// </summary>
        public DateTime? LastModifiedTime { get; set; }

        /// <summary>
        /// CreatorUserId always holds a value, while the last-modifier id and time are nullable, so
        /// an entry can exist without them.
        /// </summary>
        public long CreatorUserId { get; set; }

        public long? LastModifiedUserId { get; set; }

        public string LastModifiedUserName { get; set; }

        public string CreatorUserName { get; set; }
    }
}
