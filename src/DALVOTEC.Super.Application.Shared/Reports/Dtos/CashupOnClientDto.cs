/*
 * Holds one client's cash-up figures: a money total paired with a count for each payment method,
 * voucher value and count, optional client and account keys, and a display name.
 */
using System;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class CashupOnClientDto
    {
        public decimal CashPaymentsTotal { get; set; }

        public int NumberOfCashPayments { get; set; }

        public decimal CardPaymentsTotal { get; set; }

        public int NumberOfCardPayments { get; set; }

        public decimal EFTPaymentsTotal { get; set; }

        public int NumberOfEFTPayments { get; set; }

        public decimal ChequePaymentsTotal { get; set; }

        public int NumberOfChequePayments { get; set; }

        public decimal ValueOfVouchers { get; set; }

        public int NumberOfVouchers { get; set; }

        /// <summary>
        /// Both keys are nullable Guids, so a row need not be tied to a client or an account.
        /// </summary>
        public Guid? ClientId { get; set; }

        public Guid? AccountId { get; set; }

        public string ClientName { get; set; }
    }
}
