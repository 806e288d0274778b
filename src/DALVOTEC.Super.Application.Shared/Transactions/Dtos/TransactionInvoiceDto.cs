/*
 * Assembles what an invoice shows: description, due and issue dates, lines, payments, totals,
 * account type, company and client details, and a debt breakdown by age. It only holds values and
 * computes nothing, so whoever fills it must keep the totals, outstanding balance and debt figures
 * consistent with the lines and payments.
 */
using DALVOTEC.Super.Common.Dtos;
using System;
using System.Collections.Generic;
using static DALVOTEC.Super.Common.Posting2TenantCore;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class TransactionInvoiceDto
    {
        public string Description { get; set; }
        public DateTime DueDate { get; set; }
        /// <summary>
        /// DateIssued is nullable, but DueDate is not, so an unset due date reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? DateIssued { get; set; }
        public ICollection<TransactionLineDto> TransactionLines { get; set; }
        public ICollection<PaymentDto> Payments { get; set; }
        public decimal TotalVat { get; set; }
        public decimal OutstandingBalance { get; set; }
        public decimal Total { get; set; }
        public decimal TotalPayments { get; set; }
        public AccountType AccountType { get; set; }

        #region Company Detail
        public string CompanyName { get; set; }
        public string CompanyMainVet { get; set; }
        public string CompanyMainVetQualification { get; set; }
        public string CompanyVatNumber { get; set; }
        public AddressDto CompanyAddress { get; set; }
        public string InvoiceNumber { get; set; }
        public BankingDetailsDto CompanyBankingDetails { get; set; }



        #endregion

        #region Client Detail
        public AddressDto ClientAddress { get; set; }
        public string ClientName { get; set; }
        public string ClientVatNumber { get; set; }

        #endregion


        public string DebtMessage { get; set; }
        public decimal DebtTotal { get; set; }
        /// <summary>
        /// The buckets are named for day ranges 0-30, 30-60, 60-90, 90-120 and over 120, and
        /// DebtTotal is stored separately rather than summed from them.
        /// </summary>
        public decimal Debt0_30 { get; set; }
        public decimal Debt30_60 { get; set; }
        public decimal Debt60_90 { get; set; }
        public decimal Debt90_120 { get; set; }
        public decimal Debt120Plus { get; set; }

    }
}
