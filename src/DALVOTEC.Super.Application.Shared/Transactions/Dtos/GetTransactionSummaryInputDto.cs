/*
 * Paged, sorted summary request in which both date bounds and the client are optional nullable
 * values.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetTransactionSummaryInputDto : PagedAndSortedResultRequestDto
    {
        public DateTime? StartDateTime { get; set;}
        public DateTime? EndDateTime { get; set; }

        public Guid? ClientId { get; set; }
    }
}
