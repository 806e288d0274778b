/*
 * Create-or-edit payload for a stock order: the supplier, the ordered line items, status and
 * dates, a set of category ids, and supplier-invoice and receiving figures. Id is a nullable Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Creditors.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class CreateOrEditStockOrderDto : EntityDto<Guid?>
    {

		public double OrderNumber { get; set; }
		
		
		 public Guid? SupplierId { get; set; }
		 	
		 public SupplierDto Supplier { get; set; }
		 

        public ICollection<StockOrderItemDto> StockOrderItems { get; set; }

        public OrderStatus OrderStatus { get; set; }
		
		
		public DateTime CreatedDate { get; set; }                
		public DateTime? SubmittedDate { get; set; }

        /// <summary>
        /// Defaults to true, so a caller that omits it gets true rather than false.
        /// </summary>
        public bool StockItemSelected { get; set; } = true;
		
		 
        public ICollection<Guid> CategoryIds { get; set; }
        public Boolean? isVerifiedSupplierInvoive { get; set; }
        public string SupplierInvoiveNo { get; set; }
        public DateTime? SupplierInvoiveDate { get; set; }
        //Receiving
        public DateTime? ReceivedDate { get; set; }
        public decimal? OtherFees { get; set; }
    
        //ReceivingSummary
        public decimal? ReceivedTotal { get; set; }
        public decimal? InvoiceTotal { get; set; }

    }
}
