/*
 * Input for creating or editing a transaction with its header fields, account, optional active
 * pet, type, status and lines.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class CreateOrEditTransactionDto : EntityDto<Guid?>
    {

        public DateTime DueDate { get; set; }

        /// <summary>
        /// CurrencyCode must be exactly three characters long to pass validation.
        /// </summary>
        [StringLength(3, MinimumLength = 3)]
        public string CurrencyCode { get; set; }

        public decimal CurrencyRate { get; set; }

        /// <summary>
        /// TransactionNumber needs 1 to 32 characters, so an empty string fails validation.
        /// Reference allows up to 32 characters and may be empty.
        /// </summary>
        [StringLength(32, MinimumLength = 1)]
        public string TransactionNumber { get; set; }

        [StringLength(32, MinimumLength = 0)]
        public string Reference { get; set; }

        [StringLength(255, MinimumLength = 0)]
        public string Url { get; set; }

        public bool SentToContact { get; set; }

        public bool HasAttachments { get; set; }

        /// <summary>
        /// DateIssued and FullyPaidOnDate are nullable, while DueDate always holds a value.
        /// </summary>
        public virtual DateTime? DateIssued { get; set; }

        public DateTime? FullyPaidOnDate { get; set; }

        public Guid AccountId { get; set; }
        
        public Guid? ActivePetId { get; set; }

        public TransactionTypeEnum TransactionType { get; set; }

        public TransactionStatusCodeEnum Status { get; set; }

        public ICollection<TransactionLineDto> TransactionLines { get; set; }
    }
}
