/*
 * Summarises service sales for a date range, optionally tied to a user and an organisation unit.
 * It holds totals for cost, amount, profit, quantity and margin, plus a ServiceSaleDto for each
 * service.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class ServiceSaleSummaryDto : EntityDto<Guid>
    {
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public long? UserId { get; set; }
        public string UserName { get; set; }

        public long? OrganizationUnitId { get; set; }
        public string OrganizationUnitName { get; set; }

        public decimal TotalCost { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalProfit { get; set; }

        public decimal TotalQuantity { get; set; }

        public string ClinicName { get; set; }

        /// <summary>
        /// ProfitMargin is stored, not computed. Nothing here derives it from TotalProfit and
        /// TotalAmount, so its scale is set by whoever fills it.
        /// </summary>
        public decimal ProfitMargin { get; set; }

        public ICollection<ServiceSaleDto> ServiceSales { get; set; }

    }

    public class ServiceSaleDto
    {
        public string  Description { get; set; }

        public decimal Quantity { get; set; }

        public decimal Cost { get; set; }
        public decimal Amount { get; set; }
        public decimal Profit { get; set; }

        public decimal ProfitMargin { get; set; }

        public Guid ServiceId { get; set; }


    }


}
