/*
 * Create-or-edit payload for a business setting; its id is a nullable Guid, the name is required
 * at 3 to 140 characters, and the linked ids are all optional.
 */
using System;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Organizations.Dtos
{
    public class CreateOrEditBusinessSettingDto : EntityDto<Guid?>
    {

        [Required]
        [StringLength(140, MinimumLength = 3)]
        public string Name { get; set; }

        /// <summary>
        /// MinimumLength 0 lets an empty VAT number pass, and StringLength accepts null.
        /// </summary>
        [StringLength(25, MinimumLength = 0)]
        public string VatNumber { get; set; }

		
		 public Guid? StockMarkupPolicyId { get; set; }
		 
		 public Guid? ServiceMarkupPolicyId { get; set; }
		 
		 public Guid? BankingDetailsId { get; set; }
		 
		 public long? OrganizationUnitId { get; set; }
		 
		 
    }
}
