/*
 * Read model of an account, keyed by a Guid through the ABP EntityDto base. It holds the balance,
 * number and name, owners and transactions, ledger, credit and debt flags, language, payments and
 * currencies.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Localization.Dtos;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class AccountDto : EntityDto<Guid>
    {

        public decimal Balance { get; set; }

        public string AccountNumber { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Owners and transactions are given as lists of ids, while payments and currencies are
        /// nested DTOs.
        /// </summary>
        public IEnumerable<Guid> OwnerGuids { get; set; }

        public IEnumerable<Guid> TransactionGuids { get; set; }

        public Guid LedgerId { get; set; }

        public bool BadDebtor { get; set; }

        public bool DebtOnHold { get; set; }

        public bool AllowCredit { get; set; }

        public decimal CreditLimit { get; set; }

        public AccountType AccountType { get; set; }

        public int LanguageId { get; set; }

        /// <summary>
        /// Null when no bad-debt write-off date is set.
        /// </summary>
        public DateTime? BadDebtWrittenOffDate { get; set; }

        public ICollection<PaymentDto> Payments { get; set; }

        public ICollection<CurrencyDto> Currencies { get; set; }
    }
}
