/*
 * Flattens an invoice into printable strings and totals: tenant address and registration numbers,
 * issue details, client address, a list of lines, and a money summary from opening to closing
 * balance. Its lines are InvoiceTransactionLineDto records that can nest, because each one holds
 * its own child list. The line list therefore forms a tree rather than a flat list.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class InvoiceFormatDto
    {
        public string TenantName { get; set; }
        public string TenantAddressLine1 { get; set; }
        public string TenantAddressLine2 { get; set; }
        public string TenantAddressLine3 { get; set; }
        public string TenantAddressLine4 { get; set; }
        public string TenantLocality { get; set; }
        public string TenantRegion { get; set; }
        public string TenantCountry { get; set; }

        public string TenantPostalCode { get; set; }

        public string TenantContactNo { get; set; }

        public string SavaRegNumber { get; set; }

        public string VatNumber { get; set; }

        public string CompanyRegNumber { get; set; }

        public DateTime? DateIssued { get; set; }

        /// <summary>
        /// IssuedByUserId is a nullable long, like the user id on ServiceSaleSummaryDto.
        /// </summary>
        public long? IssuedByUserId { get; set; }

        public string IssuedByUserName { get; set; }

        public string InvoiceNumber { get; set; }

        public TransactionStatusCodeEnum? Status { get; set; }

        public string ClientFullName { get; set; }
        public string ClientAddressLine1 { get; set; }
        public string ClientAddressLine2 { get; set; }
        public string ClientAddressLine3 { get; set; }
        public string ClientAddressLine4 { get; set; }
        public string ClientCountry { get; set; }
        public string ClientLocality { get; set; }
        public string ClientRegion { get; set; }
        public string ClientPostalCode { get; set; }

        public string ClientVatNumber {  get; set; }

        public string ClientNumber { get; set; }


        public List<InvoiceTransactionLineDto> TransactionLines { get; set; }


        /// <summary>
        /// Each total is an independent settable decimal, and nothing here derives AmountDue or
        /// ClosingBalance from the others. The producer must keep them consistent.
        /// </summary>
        public decimal Subtotal { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal InvoiceTotal { get; set; }
        public decimal PaymentsReceived { get; set; }
        public decimal AmountDue { get; set; }
        public decimal TotalVat { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal ClosingBalance {  get; set; }

    }

    public class InvoiceTransactionLineDto
    {
        public DateTime ActivityDate { get; set; }

        public string Description { get; set; }

        public decimal Quantity { get; set; }

        public Guid? PatientId { get; set; }

        public string PatientName { get; set; }

        /// <summary>
        /// ParentId and ChildProtocolLines both express nesting. A line may link upward by id,
        /// downward by holding children, or both ways, and nothing here keeps the two in step.
        /// </summary>
        public Guid? ParentId { get; set; }
        public List<InvoiceTransactionLineDto> ChildProtocolLines { get; set; }

        public decimal Price { get; set; }

    }


}
