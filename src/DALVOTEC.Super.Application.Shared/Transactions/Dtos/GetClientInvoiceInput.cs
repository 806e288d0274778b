/*
 * Paged, sorted request naming one client account by its required Guid, with an optional text
 * filter and optional date bounds.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetClientInvoiceInput : PagedAndSortedResultRequestDto
    {
        public Guid ClientAccountId { get; set; }

        public string Filter { get; set; }

        public DateTime? MaxDateFilter { get; set; }
        public DateTime? MinDateFilter { get; set; }

    }
}
