/*
 * Shapes an age analysis report. The input holds a date range. The output holds per-client rows in
 * separate debit and credit collections, where each row spreads money over age buckets, plus
 * report-wide totals.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class AccountAgeAnalysisDto
    {
        public ICollection<AgeAnalysisDto> Debit { get; set; }

        public ICollection<AgeAnalysisDto> Credit { get; set; }

        public decimal TotalCurrent { get; set; }

        public decimal Total30 { get; set; }

        public decimal Total60 { get; set; }

        public decimal Total90 { get; set; }

        public decimal Total120 { get; set; }
    }

    public class AgeAnalysisDto
    {
        public string ClientName { get; set; }

        public decimal Current { get; set; }

        public decimal Days0_30 { get; set; }

        public decimal Days30_60 { get; set; }

        public decimal Days60_90 { get; set; }

        public decimal Days90_120 { get; set; }

        public decimal Days120Plus { get; set; }
    }

    /// <summary>
    /// Both bounds are non-nullable, so an unset one holds default(DateTime), which is
    /// DateTime.MinValue, not null.
    /// </summary>
    public class AccountAgeAnalysisInputDto
    {
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }
    }
}
