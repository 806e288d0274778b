/*
 * Pairs a stock item with a default quantity, cost and inclusive price. The nullable Guid Id lets
 * an unsaved link omit it.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockProtocolDto : EntityDto<Guid?>
    {
        public decimal DefaultQuantity { get; set; }

        public StockDto Stock { get; set; }

        public decimal Cost { get; set; }

        public decimal InclusiveSellingPrice { get; set; }
    }
}
