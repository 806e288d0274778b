using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    /// <summary>
    /// A Dto with minimal data to support batch creation from a transaction
    /// </summary>
    public class CreateBatchFromSupplierTransactionDto :EntityDto<Guid?>
    {
        /// <summary>
        /// This is the Batch Name that will be displayed from a supplier batch. 
        /// </summary>
        [Required]
        [StringLength(512, MinimumLength = 0)]
        public string Description { get; set; }

        /// <summary>
        /// Description carries the displayed batch name here; Name has no validation.
        /// </summary>
        public string Name { get; set; }

        public DateTime DateAcquired { get; set; }
        
        public DateTime ExpiryDate { get; set; }

        /// <summary>
        /// Empty strings fail MinimumLength, but null passes because StringLength does not check
        /// null.
        /// </summary>
        [StringLength(14, MinimumLength = 1)]
        public string Barcode { get; set; }
        /// <summary>
        /// Same rule as Barcode: null passes, while empty or over 20 characters fails.
        /// </summary>
        [StringLength(20, MinimumLength = 1)]

        public string SerialNumber { get; set; }

        public bool IsOpen { get; set; }

        /// <summary>
        /// Whether this batch qualifies for automatic discounting
        /// </summary>
        public bool? AllowDiscount { get; set; }
        public long? OrganizationUnitId { get; set; }

        public BatchColor BatchColor { get; set; }
 
    }
}
