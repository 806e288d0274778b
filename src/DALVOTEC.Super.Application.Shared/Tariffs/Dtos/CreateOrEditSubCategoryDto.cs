/*
 * Create-or-edit payload for a sub-category with an optional CategoryId.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class CreateOrEditSubCategoryDto : EntityDto<Guid?>
    {

		 public Guid? CategoryId { get; set; }
		 
		 
    }
}
