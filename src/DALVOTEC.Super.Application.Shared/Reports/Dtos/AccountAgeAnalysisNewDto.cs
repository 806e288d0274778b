/*
 * Shapes a paged age analysis. The input adds a text filter and paging and sorting to a date
 * range. The output gives one row per client with a balance and age-bucket amounts, plus one sum
 * per bucket across the rows.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class AccountAgeAnalysisNewDto
    {
        public ICollection<AgeAnalysisNewDto> FinalData { get; set; }

        public decimal Balance_Sum { get; set; }

        public decimal Days0_30_Sum { get; set; }

        public decimal Days30_60_Sum { get; set; }

        public decimal Days60_90_Sum { get; set; }

        public decimal Days90_120_Sum { get; set; }

        public decimal Days120Plus_Sum { get; set; }
    }

    public class AgeAnalysisNewDto
    {
        public string ClientName { get; set; }

        public decimal Balance_Diff { get; set; }

        public decimal Days0_30_Diff { get; set; }

        public decimal Days30_60_Diff { get; set; }

        public decimal Days60_90_Diff { get; set; }

        public decimal Days90_120_Diff { get; set; }

        public decimal Days120Plus_Diff { get; set; }
    }

    /// <summary>
    /// Inheriting PagedAndSortedResultRequestDto brings ABP's SkipCount, MaxResultCount and Sorting
    /// alongside these fields.
    /// </summary>
    public class AccountAgeAnalysisNewInputDto : PagedAndSortedResultRequestDto
    {
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public string Filter { get; set; }

    }

}
