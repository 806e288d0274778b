/*
 * Pairs a month name with the units sold, keyed by an inherited Guid Id.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class SalesSummaryMonth : EntityDto<Guid>
    {
        public string MonthName { get; set; }

        public decimal UnitsSold { get; set; }
    }
}
