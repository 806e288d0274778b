/*
 * Create-or-edit payload for a tax group; validation attributes bound its description, percentage,
 * decimal places and country code.
 */
using System;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class CreateOrEditTaxGroupDto : EntityDto<Guid?>
    {
		[Required]
		[StringLength(124, MinimumLength = SuperConsts.MinLength1)]
		public string Description { get; set; }
		
		/// <summary>
		/// The range is inclusive: 15.5 passes and 100.01 fails.
		/// </summary>
		[Range(0d, 100d)]
		public decimal Percentage { get; set; }
		
		
		public bool IsCumulative { get; set; }
		
		
		[Range(0, 5)]
		public int DecimalPlaces { get; set; }
		
		
		 public int? CountryId { get; set; }
		 
		
		/// <summary>
		/// Required together with a 3-to-3 length allows exactly three characters.
		/// </summary>
		[Required]
		[StringLength(3, MinimumLength = 3)]
		public string CountryCode { get; set; }
		
		

    }
}
