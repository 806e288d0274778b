/*
 * One user's cash-up totals, giving the summed amount and the number of payments for each of cash,
 * card, EFT and cheque.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class CashupDto : EntityDto<Guid>
    {
        public decimal CashPaymentsTotal { get; set; }
        public int NumberOfCashPayments { get; set; }
        public decimal CardPaymentsTotal { get; set; }
        public int NumberOfCardPayments { get; set; }
        public decimal EFTPaymentsTotal { get; set; }
        public int NumberOfEFTPayments { get; set; }
        public decimal ChequePaymentsTotal { get; set; }
        public int NumberOfChequePayments { get; set; }
        /// <summary>
        /// UserId is a long, with UserName carried alongside it.
        /// </summary>
        public long UserId { get; set; }
        public string UserName { get; set; }
    }
}
