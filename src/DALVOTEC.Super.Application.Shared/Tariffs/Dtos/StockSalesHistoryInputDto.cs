/*
 * Asks for one stock item's sales history between a start month and an end month.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockSalesHistoryInputDto
    {
        public Guid StockId { get; set; }

        public DateTime StartMonth { get; set; }

        public DateTime EndMonth { get; set; }
    }
}
