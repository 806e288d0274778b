/*
 * Extends ABP's paged result of SupplierDetailInvoice rows, which supplies Items and TotalCount,
 * and adds report header fields and grand totals across the rows.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class SupplierInvoiceSummaryOutputDto : PagedResultDto<SupplierDetailInvoice>
    {
        public string ClinicName { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        /// <summary>
        /// TotalInvoiceCount is a nullable decimal and is kept separate from the inherited integer
        /// TotalCount.
        /// </summary>
        public decimal? TotalInvoiceCount { get; set; }
        public decimal TotalSubTotal { get; set; }
        public decimal TotalVat {  get; set; }
        public decimal TotalTotal { get; set; }
    }


    public class SupplierDetailInvoice : EntityDto<Guid>
    {

        public string InvoiceNumbers { get; set; }

        public decimal Subtotals { get; set; }
   
         public decimal Vat { get; set; }

        public decimal TotalIncludingVat { get; set; }

        public string SuppliersName {  get; set; }

        public Guid SupplierId { get; set; }


    }
}
