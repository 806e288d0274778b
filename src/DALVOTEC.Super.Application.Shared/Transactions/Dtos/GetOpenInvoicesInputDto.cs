/*
 * Paged, sorted request for one client's open invoices, with a required client Guid and optional
 * date bounds.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetOpenInvoicesInputDto : PagedAndSortedResultRequestDto
    {
        public Guid ClientId { get; set; }

        public DateTime? MaxDateFilter { get; set; }
        public DateTime? MinDateFilter { get; set; }
    }
}
