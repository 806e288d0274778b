/*
 * Batch variance view with decimal starting and final quantities, a last modification time that
 * may be null, and a location identifier.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetBatchVarianceForViewDto
    {
        public BatchVarianceDto BatchVariance { get; set; }

        public string BatchDescription { get; set; }

        public decimal StartingQuantity { get; set; }
        public decimal FinalQuantity { get; set; }

        public DateTime? LastModifiedTime { get; set; }
        public Guid LocationId { get; set; }

    }
}
