/*
 * Describes one stock order line: ordered and received quantities, pack size, unit and pack costs,
 * the stock item, an optional selected batch, a note, its status and dates, and the parent order
 * id.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockOrderItemDto : EntityDto<long>
    {
        public decimal Quantity { get; set; }

        public decimal ReceivedQuantity { get; set; }

        public decimal QuantityPerPack { get; set; }

        public decimal AvailableQuantity { get; set; }

        public StockDto Stock { get; set; }

        /// <summary>
        /// Starts as true, so a new item counts as selected until something clears it.
        /// </summary>
        public bool stockItemSelected { get; set; } = true;

        public decimal SelectedBatchAmount { get; set; }

        public Guid? SelectedBatchId { get; set; }

        public NoteDto Note { get; set; }

        public Guid StockId { get; set; }

        public OrderStatus OrderStatus { get; set; }

        public DateTime CreatedDate { get; set; }

        public DateTime? SubmitedDate { get; set; }

        public Guid StockOrderId { get; set; }

        public decimal UnitCostExclVat { get; set; }

        public decimal CostPerPack { get; set; }

        public decimal VetPercentage { get; set; }
    }
}
