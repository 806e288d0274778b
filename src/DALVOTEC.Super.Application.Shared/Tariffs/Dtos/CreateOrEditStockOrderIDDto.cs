/*
 * Stock order payload with the same order fields as CreateOrEditStockOrderDto, but it lists chosen
 * stock as StockFilteredDto entries in SelectedStock instead of order items. It has no
 * StockItemSelected, ReceivedTotal or InvoiceTotal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Creditors.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class CreateOrEditStockOrderIDDto : EntityDto<Guid?>
    {

		public double OrderNumber { get; set; }
		
		
		 public Guid? SupplierId { get; set; }
		 	
		 public SupplierDto Supplier { get; set; }
		 

        /// <summary>
        /// Each entry pairs a StockId with a Quantity and a CreatedDate.
        /// </summary>
        public ICollection<StockFilteredDto> SelectedStock { get; set; }

        public OrderStatus OrderStatus { get; set; }
		
		
		public DateTime CreatedDate { get; set; }                
		public DateTime? SubmittedDate { get; set; }
		        
        public ICollection<Guid> CategoryIds { get; set; }
        public Boolean? isVerifiedSupplierInvoive { get; set; }
        public string SupplierInvoiveNo { get; set; }
        public DateTime? SupplierInvoiveDate { get; set; }
        //Receiving
        public DateTime? ReceivedDate { get; set; }
        public decimal? OtherFees { get; set; }
    }
}
