/*
 * Sales history for one stock item: its Guid Id, the stock id and name, and a list of monthly
 * sales summaries.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class TransactionHistoryOfStockItemDto : EntityDto<Guid>
    {
        public Guid StockId { get; set; }
        public string StockName { get; set; }
        public List<SalesSummaryMonth> MonthlySaleSummary { get; set; }
    }
}
