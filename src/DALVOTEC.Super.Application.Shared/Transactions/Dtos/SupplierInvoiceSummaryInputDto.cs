/*
 * Paged, sorted request for supplier invoices between two required dates, with an optional text
 * filter and an optional supplier Guid.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class SupplierInvoiceSummaryInputDto : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? SupplierId { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }
    }
}
