/*
 * Create-or-edit payload for a stock type; Name is required and bounded by
 * SuperConsts.MaxLength255 and MinLength1.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class CreateOrEditStockTypeDto : EntityDto<Guid>
    {

		[Required]
		[StringLength(SuperConsts.MaxLength255, MinimumLength = SuperConsts.MinLength1)]
		public string Name { get; set; }
		
		

    }
}
