/*
 * Paged and sorted query for open invoices, optionally narrowed to one client, a date window and a
 * minutes-since-last-active value.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class GetOpenInvoicesInputDto : PagedAndSortedResultRequestDto
    {

        public Guid? ClientId { get; set; }



        public DateTime? MaxDateFilter { get; set; }
        public DateTime? MinDateFilter { get; set; }
        public int? MinutesSinceLastActiveFilter { get; set; }
    }
}
