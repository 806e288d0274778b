/*
 * Input for adding a line to a transaction, with an optional item, batch, patient, activity date,
 * location and parent line.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class AddTransactionLineDto
    {
        public Guid? ItemId { get; set; }
        public LineItemCategory Category { get; set; }
        /// <summary>
        /// Quantity is a decimal here, unlike the int quantities of the supplier line DTOs.
        /// </summary>
        public decimal Quantity { get; set; }
        public Guid? BatchId { get; set; }
        public Guid? PatientId { get; set; }
        public DateTime? ActivityDate { get; set; }
        public Guid? LocationId { get; set; }
        public Guid? ParentLineId { get; set; }
        public bool IsProtocolLine { get; set; }
        public string StockLabelDescription { get; set; }
    }
}
