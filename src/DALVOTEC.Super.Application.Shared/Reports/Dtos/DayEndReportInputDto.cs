/*
 * Day-end report filters: nullable date bounds for the report and for open transactions, a
 * minutes-since-last-active value and an optional result count for open transactions.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class DayEndReportInputDto
    {
        public DateTime? MaxDateFilter { get; set; }
        public DateTime? MinDateFilter { get; set; }

        public DateTime? OpenTransactionsMaxDateFilter { get; set; }
        public DateTime? OpenTransactionsMinDateFilter { get; set; }

        public int? OpenTransactionsMinutesSinceLastActiveFilter { get; set; }


        public int? OpenTransactionMaxResultCount { get; set; }
    }

}
