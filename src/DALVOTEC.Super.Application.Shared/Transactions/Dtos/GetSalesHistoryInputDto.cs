/*
 * Paged, sorted sales-history request for one required account. It takes an optional text filter
 * and optional nullable bounds on both date and price.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetSalesHistoryInputDto : PagedAndSortedResultRequestDto
    {
        public Guid AccountId { get; set; }

        public string FilterText { get; set; }

        public DateTime? MinDateTime { get; set; }

        public DateTime? MaxDateTime { get;set; }

        public decimal? MinPrice { get; set; }

        public decimal? MaxPrice { get; set; }
    }
}
