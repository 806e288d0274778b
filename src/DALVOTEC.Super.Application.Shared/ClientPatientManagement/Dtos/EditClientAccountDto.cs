/*
 * Account and credit settings for a client, keyed by a non-nullable Guid.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class EditClientAccountDto : EntityDto<Guid>
    {
        public bool IsBadDebtor { get; set; }

        public bool AllowCredit { get; set; }

        public decimal CreditLimit { get; set; }

        public DateTime? BadDebtWrittenOffDate { get; set; }

        public decimal InterestRate { get; set; }

        /// <summary>
        /// ServiceRate, StockRate and the nullable flags below can be left unset. CreditLimit and
        /// InterestRate cannot, and default to zero.
        /// </summary>
        public decimal? ServiceRate { get; set; } 

        public decimal? StockRate { get; set; }

        public bool? ChargeAdminFees { get; set; }

        public bool? IsApprovedAccount { get; set; } 

        public bool DebtOnHold { get; set; }

        public bool? IsCashOnly { get; set; }

        public bool? SendBatchInvoices { get; set; }

        public string AccountNumber { get; set; }
        
    }
}
