/*
 * One stock order line: a StockId and a Quantity that validation keeps between 0 and 2,000,000,000
 * inclusive.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Creditors.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class CreateOrEditStockOrderItemDto : EntityDto<long?>
    {

		[Range(0d, 2000000000d)]
		public decimal Quantity { get; set; }


		 public Guid StockId { get; set; }
		 

    }
}
