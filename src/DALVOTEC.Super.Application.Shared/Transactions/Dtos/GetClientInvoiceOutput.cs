/*
 * Shapes a client statement or invoice document. It holds a header with clinical and client
 * address and registration details, money totals, aging buckets of debt, and a collection of line
 * entries. Each entry is a GetListOfItemsOutput that can point to a transaction line or a payment
 * through its optional ids, and it carries both charge and payment figures.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetClientInvoiceOutput : EntityDto<Guid>
    {
        public ICollection<GetListOfItemsOutput> invoices { get; set; }

        public string ClinicalAddressLine1 {  get; set; }
        public string ClinicalAddressLine2 {  get; set; }
        public string ClinicalCity {  get; set; }
        public string ClinicalProvince {  get; set; }
        public string ClientAddressLine1 { get; set; }
        public string ClientAddressLine2 { get; set; }
        public string ClientCity { get; set; }
        public string ClientProvince { get; set; }
        public string ClinicalPhoneNumber {  get; set; }
        public string ClinicalCellNumber {  get; set; }
        public string ClinicalEmail { get; set; }
        public string ClinicalWebsite {  get; set; }
        public string CompanyRegNUmber {  get; set; }
        public string VatRegNumber { get; set; }
        public string ClientNumber {  get; set; }
        public string VatNumber {  get; set; }
        public string SavcRegNumber {  get; set; }
        public string StatementNumber { get; set; }
        /// <summary>
        /// StatementDate is a string, not a DateTime, so it holds whatever text the producer
        /// formats and cannot be parsed or ordered as a date without extra work.
        /// </summary>
        public string StatementDate {  get; set; }
        public string StatementTerms {  get; set; }

        public decimal ServiceRate {  get; set; }
        public decimal TotalBalance { get; set; }
        public decimal TotalPayment { get; set; }
        public decimal TotalCharges {  get; set; }
        public decimal VatTotal {  get; set; }

        /// <summary>
        /// The debt figures are plain settable decimals, and nothing in this class makes the aging
        /// buckets add up to DebtTotal or TotalBalance.
        /// </summary>
        public decimal LatestFees {  get; set; }
        public decimal DebtTotal {  get; set; }
        public decimal Debt30Plus {  get; set; }
        public decimal Debt60Plus {  get; set; }
        public decimal Debt90Plus {  get; set; }
        public decimal Debt120Plus {  get; set; }
    }


    public class GetListOfItemsOutput : EntityDto<Guid>
    {
        public DateTime? CreatedDate { get; set; }
        public string Description { get; set; }
        public string PatientName { get; set; }
        public Guid? PatientId {  get; set; }
        public string TransactionNumber {  get; set; }
        public decimal Quantity { get; set; }
        public decimal Vat { get; set; }
        public decimal ChargeAmount { get; set; }
        public decimal Balance { get; set; }
        public decimal PaymentTotal {  get; set; }
        /// <summary>
        /// Both link ids are nullable, so one entry may point to a transaction line, a payment, or
        /// neither.
        /// </summary>
        public Guid? TransactionLineId { get; set; }

        public Guid? PaymentId { get; set; }


    }
}
