/*
 * Create-or-edit payload that links a stock order to one sub-category through SubCategoryId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class CreateOrEditStockOrderSubCategoryDto : EntityDto<Guid?>
    {

		 public Guid SubCategoryId { get; set; }
		 
		 
    }
}
