/*
 * Edit-only supplier input with the same text validation as the create-or-edit form. It takes a
 * validated VAT rate instead of a tax group and has no banking details, contacts or ledger object.
 */
using System;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Creditors.Dtos
{
    public class EditSupplierDto : EntityDto<Guid?>
    {
        [Required]
        [StringLength(255, MinimumLength = 1)]
        public string AccountName { get; set; }

        [Required]
        [StringLength(255, MinimumLength = 1)]
        public string CompanyName { get; set; }

        [StringLength(15)]
        public string CompanyRegistrationNumber { get; set; }

        public bool IsActive { get; set; }

        [StringLength(255, MinimumLength = 1)]
        public string VatNumber { get; set; }

        [StringLength(255, MinimumLength = 1)]
        public string OurAccountNumber { get; set; }

        public string Website { get; set; }

		/// <summary>
		/// Range compares as doubles from 1 to 255 inclusive: 15 passes, while 0 or 300 fails. An
		/// unset value also fails, because a decimal defaults to 0.
		/// </summary>
		[Range(1d, 255d)]
		public decimal VatRate { get; set; }

		public decimal Due { get; set; }

		public decimal Budget { get; set; }

		public decimal Balance { get; set; }

		public decimal Balance30 { get; set; }

		public decimal Balance60 { get; set; }

		public decimal Balance90 { get; set; }

		public decimal Balance120 { get; set; }

		public Guid? LedgerAccountId { get; set; }

        public ICollection<NoteDto> Notes { get; set; }
    }
}
