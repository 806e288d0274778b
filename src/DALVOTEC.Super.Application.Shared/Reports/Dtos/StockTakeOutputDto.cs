/*
 * Stock take output: a Guid Id from EntityDto and a List of quantity rows, each with stock and
 * batch names, a decimal current quantity, a category and an optional subcategory.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class StockTakeOutputDto : EntityDto<Guid>
    {
        public List<StockTakeQuantityDto> StockQuantities { get; set; }
    }

    public class StockTakeQuantityDto
    {
        public string StockName { get; set; }

        public string BatchName { get; set; }
        public decimal CurrentQuantity { get; set; }




        public Guid CategoryId { get; set; }
        public string CategoryName { get; set; }

        /// <summary>
        /// Nullable, unlike CategoryId, so a row can sit under a category with no subcategory.
        /// </summary>
        public Guid? SubCategoryId { get; set; }
        public string SubCategoryName { get; set; }
    }
}
