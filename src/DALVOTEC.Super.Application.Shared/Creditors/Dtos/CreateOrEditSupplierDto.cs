/*
 * Input for creating or editing a supplier, checked by DataAnnotations attributes. Alongside the
 * supplier's own fields it carries aged balances, banking details, contacts, notes and the ledger
 * link.
 */
using System;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Accounting.Dtos;
using DALVOTEC.Super.Common.Dtos;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Creditors.Dtos
{
    /// <summary>
    /// Id is a nullable Guid, so the same shape can carry a supplier that has no identifier yet.
    /// </summary>
    public class CreateOrEditSupplierDto : EntityDto<Guid?>
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and a 256-character name fails
        /// the length limit.
        /// </summary>
        [Required]
        [StringLength(255, MinimumLength = 1)]
        public string AccountName { get; set; }

        public Guid AccountId { get; set; }

        [Required]
        [StringLength(255, MinimumLength = 1)]
        public string CompanyName { get; set; }

        [StringLength(15)]
        public string CompanyRegistrationNumber { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// StringLength lets null through, so VatNumber may be omitted, but an empty string fails
        /// the one-character minimum.
        /// </summary>
        [StringLength(255, MinimumLength = 1)]
        public string VatNumber { get; set; }

        [StringLength(255, MinimumLength = 1)]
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

		public ICollection<BankingDetailsDto> BankingDetails { get; set; }

		public ICollection<ContactDto> Contacts { get; set; }

        public ICollection<NoteDto> Notes { get; set; }

        public Guid? LedgerAccountId { get; set; }

        public LedgerDto LedgerAccount { get; set; }
    }
}
