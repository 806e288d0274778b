/*
 * One chosen stock entry: StockId, Quantity and CreatedDate, with a nullable Guid Id from
 * EntityDto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Creditors.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class StockFilteredDto : EntityDto<Guid?>
    {

		public Guid StockId { get; set; }
		
		
		public decimal Quantity { get; set; }

        public DateTime CreatedDate { get; set; }
    }
}
