/*
 * Holds the shared content of an account statement: date, totals, account and client details,
 * aging buckets with a debt message, the issuing company and its bank details.
 * SummarizedStatementDto extends it with transaction summaries, payments and statement lines. Code
 * that reads only the shared header can therefore take the base type.
 */
using DALVOTEC.Super.Common;
using DALVOTEC.Super.Common.Dtos;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class StatementBaseDto
    {
        public DateTime StatementDate { get; set; }
        public decimal TotalVat { get; set; }
        public decimal OutstandingBalance { get; set; }
        public decimal Total { get; set; }
        public decimal ExclusiveTotal { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// AccountId is a string here, whereas the other DTOs in this set type account ids as Guid.
        /// </summary>
        public string AccountId { get; set; }
        public decimal LoyaltyTotal { get; set; }
        public string AccountContactNumber { get; set; }
        public string AccountEmail { get; set; }
        public AddressDto AccountAddress { get; set; }
        public decimal Debt0_30 { get; set; }
        public decimal Debt30_60 { get; set; }
        public decimal Debt60_90 { get; set; }
        public decimal Debt90_120 { get; set; }
        public decimal Debt120Plus { get; set; }
        public string DebtMessage { get; set; }
        public string ClientName { get; set; }
        public AddressDto ClientAddress { get; set; }
        public string CompanyName { get; set; }
        public string CompanyVatNumber { get; set; }
        public AddressDto CompanyAddress { get; set; }
        public string BankName { get; set; }
        public string BranchName { get; set; }
        public string BranchCode { get; set; }
        public string AccountNumber { get; set; }
        public string Beneficiary { get; set; }
        public BankAccountType AccountType { get; set; }




    }

    public class SummarizedStatementDto : StatementBaseDto
    {
        public ICollection<SummarizedTransactionDto> TransactionSummaries { get; set; }
        public ICollection<PaymentDto> Payments { get; set; }
        
        /// <summary>
        /// Lines is typed as IEnumerable, unlike the two ICollection properties beside it, so it
        /// offers no Count or Add.
        /// </summary>
        public IEnumerable<StatementLineDto> Lines { get; set; }
    }
}
