/*
 * Input for creating or editing an account. It holds the type, name, description, owners and
 * primary owner, credit limit, premium, fee and statement flags, rates, language, currencies and
 * payments.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Localization.Dtos;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    /// <summary>
    /// The id is nullable, so an instance can carry no id.
    /// </summary>
    public class CreateOrEditAccountDto : EntityDto<Guid?>
    {
        public AccountType AccountType { get; set; }

        public string AccountName { get; set; }

        public string AccountDescription { get; set; }

        public IEnumerable<Guid> Owners { get; set; }

        public Guid? PrimaryOwnerId { get; set; }

        public decimal CreditLimit { get; set; }

        public decimal MonthlyPremium { get; set; }

        public bool ChargeAdminFees { get; set; }

        public bool ApprovedAccount { get; set; }

        public bool SendMonthlyStatement { get; set; }

        /// <summary>
        /// InterestRate is nullable while ServiceRate and StockRate are not, so only the interest
        /// rate can be left unset.
        /// </summary>
        public decimal? InterestRate { get; set; }

        public decimal ServiceRate { get; set; }

        public decimal StockRate { get; set; }

        public int LanguageId { get; set; }
        
        public ICollection<CurrencyDto> Currencies { get; set; }
        public ICollection<PaymentDto> Payments { get; set; }

        /// <summary>
        /// This date is not nullable, so it holds DateTime.MinValue when not set. AccountDto has a
        /// nullable date of the same name.
        /// </summary>
        public DateTime BadDebtWrittenOffDate { get; set; }
    }
}
