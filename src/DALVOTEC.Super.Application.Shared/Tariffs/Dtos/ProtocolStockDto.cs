/*
 * Links a stock item to a protocol by StockId and ProtocolId, with the StockDto and a default
 * quantity for the link.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ProtocolStockDto : EntityDto<Guid>
    {
        public Guid StockId { get; set; }

        public StockDto Stock { get; set; }

        public Guid ProtocolId { get; set; }

        public decimal DefaultQuantity { get; set; }
    }
}
