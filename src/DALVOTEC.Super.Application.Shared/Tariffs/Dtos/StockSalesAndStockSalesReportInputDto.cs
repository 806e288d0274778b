/*
 * Bounds a stock sales report by start and end date-times.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockSalesAndStockSalesReportInputDto
    {
        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }
    }
}
