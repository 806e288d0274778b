/*
 * Paged, sorted request for one account's transactions, with optional date bounds, a text filter
 * and a list of the statuses to include.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetTransactionsOfAccountInputDto : PagedAndSortedResultRequestDto
    {
        public Guid AccountId { get; set; }

        public DateTime? MaxDateFilter { get; set; }
        public DateTime? MinDateFilter { get; set; }

        public string Filter { get; set; }

        public List<TransactionStatusCodeEnum> StatusesToGet { get; set; }
    }
}
