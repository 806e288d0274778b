/*
 * Open-transaction row for reports: the transaction Guid, invoice number, creation date and
 * decimal total, an optional client with name, its patients and the last-modified time; it also
 * inherits the paging fields.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class OpenTransactionOutputForReportDto : PagedAndSortedResultRequestDto
    {
        public Guid TransactionId { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDateCreated { get; set; }
        public decimal Total { get; set; }

        public string ClientName { get; set; }
        /// <summary>
        /// Nullable, so a transaction can be listed without a client, even though ClientName is
        /// still a field.
        /// </summary>
        public Guid? ClientId { get; set; }
        //Multiple patients
        public ICollection<PatientReportViewDto> Patients { get; set; }

        public DateTime DateLastModified { get; set; }
    }
}
