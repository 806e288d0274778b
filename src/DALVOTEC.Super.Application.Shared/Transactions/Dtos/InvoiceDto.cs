/*
 * Gathers what an invoice prints: tenant address and contact, client name and address, the line
 * items, a tenant message, aging buckets of debt, account details and the total due.
 */
using DALVOTEC.Super.Common.Dtos;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class InvoiceDto
    {
        public string InvoiceNumber { get; set; }
        public DateTime DateIssued { get; set; }
        public string PracticeName { get; set; }
        public string PrimaryVetName { get; set; }
        public string PrimaryVetQaulification { get; set; }
        public AddressDto TenantAddressDto { get; set; }
        public ContactDto TenantContactDto { get; set; }
        public string ClientName { get; set; }
        public AddressDto ClientAddressDto { get; set; }
        public ICollection<LineItemDto> LineItemsDtos { get; set; }
        public string TenantTransactionMessage { get; set; }
        /// <summary>
        /// Type is a decimal here, not the TransactionTypeEnum that TransactionDto uses for its own
        /// Type.
        /// </summary>
        public decimal Type { get; set; }
        public decimal Debt0_30 { get; set; }
        public decimal Debt30_60 { get; set; }
        public decimal Debt60_90 { get; set; }
        public decimal Debt90_120 { get; set; }
        public decimal Debt120Plus { get; set; }
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
        public decimal TotalDue { get; set; }
    }
}
