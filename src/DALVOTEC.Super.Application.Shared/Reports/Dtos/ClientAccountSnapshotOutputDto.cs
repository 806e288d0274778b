/*
 * Describes a saved account snapshot: its id and creation time, plus detail rows with name,
 * account number, outstanding balance and debt split into four age buckets.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class ClientAccountSnapshotOutputDto 
    {
        public Guid SnapshotId { get; set; }

        public DateTime DateCreated { get; set; }

        public ICollection<AccountSnapshotDetailDto> SnapshotDetail { get; set; }
    }

    public class AccountSnapshotDetailDto
    {
        public string Name { get; set; }

        public string Surname { get; set; }

        public string AccountNumber { get; set; }

        /// <summary>
        /// Nothing here derives OutstandingBalance from the four debt buckets, so each is set on
        /// its own.
        /// </summary>
        public decimal OutstandingBalance { get; set; }

        public decimal Debt0_30 { get; set; }

        public decimal Debt30_60 { get; set; }

        public decimal Debt60_90 { get; set; }

        public decimal Debt90_120 { get; set; }
    }
}
