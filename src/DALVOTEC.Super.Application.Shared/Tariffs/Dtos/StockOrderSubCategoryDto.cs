/*
 * Links to a subcategory by SubCategoryId under a Guid Id.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockOrderSubCategoryDto : EntityDto<Guid>
    {
        public Guid SubCategoryId { get; set; }
    }
}
