/*
 * Carries cash-up query inputs: an optional date window, an optional user id filter, and a voucher
 * value and count.
 */
using System;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class CashupOnClientInputDto
    {
        public DateTime? MaxDateFilter { get; set; }

        public DateTime? MinDateFilter { get; set; }

        public long? UserIdFilter { get; set; }

        public decimal ValueOfVouchers { get; set; }

        public int NumberOfVouchers { get; set; }

    }
}
