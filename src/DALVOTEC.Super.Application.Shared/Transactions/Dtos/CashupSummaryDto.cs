/*
 * Groups the per-user cash-ups with one combined cash-up and an overall total.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class CashupSummaryDto : EntityDto<Guid>
    {

        public ICollection<CashupDto> UserCashups { get; set; }

        public CashupDto CombinedTotalCashup { get; set; }


        /// <summary>
        /// Total is stored as its own value and is not computed from the cash-ups here.
        /// </summary>
        public decimal Total { get; set; }
    }
}
