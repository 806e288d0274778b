/*
 * Gathers a receipt's content: transaction lines and payments, totals, the printed date and
 * account, the reference and two descriptions, and the company's name, VAT number and address.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class ReceiptDto : EntityDto<Guid>
    {
        public ICollection<TransactionLineDto> Lines { get; set; }
        public ICollection<PaymentDto> Payments { get; set; }
        public decimal TotalVat { get; set; }
        /// <summary>
        /// OutstandingBalance, Total and PaymentsTotal are each set on their own, and this class
        /// does not compute any one of them from the others.
        /// </summary>
        public decimal OutstandingBalance { get; set; }
        public decimal Total { get; set; }
        public decimal PaymentsTotal { get; set; }

        public DateTime DatePrinted { get; set; }
        public string AccountName { get; set; }

        public Guid AccountId { get; set; }

        public string ReferenceNumber { get; set; }
        public string DescriptionGenerated { get; set; }
        public string DescriptionGiven { get; set; }

        public string CompanyName { get; set; }

        public string CompanyVatNumber { get; set; }

        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressLine4 { get; set; }
        public string Locality { get; set; }
        public string Region { get; set; }
        public string PostalCode { get; set; }
    }
}
