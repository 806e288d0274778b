/*
 * Summarises one transaction with client info, the totals for payments, the transaction, credit
 * lines and debit lines, the issue date, the id and the status. Each total is stored
 * independently, and none is derived here.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Common.Dtos;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class TransactionSummaryDto
    {
        public TransactionOwnerInfoDto ClientInfo { get; set; }
        public decimal PaymentsTotal { get; set; }
        public decimal TransactionTotal { get; set; }
        public decimal CreditLinesTotal { get; set; }
        public decimal DebitLinesTotal { get; set; }
        public DateTime? DateIssued { get; set; }
        public Guid TransactionId { get; set; }
        /// <summary>
        /// Status is plain text, not an enum, so this type checks no values.
        /// </summary>
        public string TransactionStatus { get; set; }
    }
}
