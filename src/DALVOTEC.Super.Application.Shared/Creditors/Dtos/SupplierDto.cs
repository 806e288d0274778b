/*
 * Read-side supplier record keyed by a Guid, with company details, tax group and aged balances. It
 * has no validation attributes, collections or ledger link, and its decimal amounts read 0 when
 * never set.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Creditors.Dtos
{
    public class SupplierDto : EntityDto<Guid>
    {
        public string AccountName { get; set; }

        public Guid AccountId { get; set; }

        public string CompanyName { get; set; }

        public string CompanyRegistrationNumber { get; set; }

        public bool IsActive { get; set; }

        public string VatNumber { get; set; }

        public string OurAccountNumber { get; set; }

        public string Website { get; set; }

		public Guid TaxGroupId { get; set; }

		public decimal Due { get; set; }

		public decimal Budget { get; set; }

		public decimal Balance { get; set; }

		public decimal Balance30 { get; set; }

		public decimal Balance60 { get; set; }

		public decimal Balance90 { get; set; }

		public decimal Balance120 { get; set; }

    }
}
