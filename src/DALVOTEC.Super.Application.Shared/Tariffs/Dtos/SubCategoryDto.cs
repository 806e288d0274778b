/*
 * Names a subcategory. Its CategoryId is nullable, so it may have no parent category.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class SubCategoryDto : EntityDto<Guid>
    {
        public Guid? CategoryId { get; set; }

        public string Name { get; set; }
    }
}
