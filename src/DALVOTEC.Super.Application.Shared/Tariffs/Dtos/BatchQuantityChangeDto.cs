using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    /// <summary>
    /// Request to set a batch's quantity at one location, with the reason for the change.
    /// </summary>
    public class BatchQuantityChangeDto
    {
        public string StockName { get; set; }

        public string BatchDescription { get; set; }

        /// <summary>
        /// The current quantity of the batch in the specified location
        /// </summary>              
        public decimal StartingQuantity { get; set; }

        /// <summary>
        /// The intended quantity of the batch in the specified location
        /// </summary>
        [Range(0d, 20000000d)]
        public decimal NewQuantity { get; set; }


        public string LocationName { get; set; }

        /// <summary>
        /// The reason why the quantity is changed
        /// </summary>
        [Range(0, 4)]
        public BatchVarianceReasonEnum VarianceReason { get; set; }

        public BatchColor BatchColor { get; set; }

        /// <summary>
        /// BatchId and LocationId together identify the batch-location row being changed.
        /// </summary>
        public Guid  BatchId { get; set; }
        public Guid  LocationId { get; set; }
    }
}
