/*
 * Cashup summary report output: payment rows with date, client name, amount and an optional
 * PaymentMethodEnum, plus per-method subtotals, a total, discount, credit and debit line totals,
 * the clinic name and an optional date range.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Transactions;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class ReportCashupSummaryOutputDto :EntityDto<Guid>
    {
        public ICollection<CashupSummaryReportFields> CashupSummaryReportField { get; set; }

        public decimal CashSubTotal { get; set; }
        public decimal CardSubTotal { get; set; }
        public decimal EftSubTotal { get; set; }
        public decimal VouchersSubTotal { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// Stored rather than computed here, so it matches the subtotals only if whatever fills
        /// this class keeps them in step.
        /// </summary>
        public decimal SubTotalExcludingVouchers { get; set; }
        public string ClinicName { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TotalCreditLine { get; set; }
        public decimal TotalDebitLine { get; set; }
    }

    public class CashupSummaryReportFields
    {
        public DateTime? DateOfPayment { get; set; }
        public string Clientname { get; set; }
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// Nullable, so a payment row may carry no method.
        /// </summary>
        public PaymentMethodEnum? WayOfPayment { get; set; }
    }
}
