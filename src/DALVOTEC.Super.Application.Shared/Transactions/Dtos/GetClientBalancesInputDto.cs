/*
 * Paged, sorted request for client balances, with two required date bounds and an optional client
 * Guid.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetClientBalancesInputDto : PagedAndSortedResultRequestDto
    {
        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }

        public Guid? ClientId { get; set; }
    }
}
