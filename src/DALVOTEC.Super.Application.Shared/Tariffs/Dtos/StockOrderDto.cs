/*
 * Carries a stock order: an optional supplier link and details, order items, status and number,
 * and created, submitted and received dates. It also holds categories and supplier invoice fields
 * with received and invoice totals.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Creditors.Dtos;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockOrderDto : EntityDto<Guid>
    {
        public Guid? SupplierId { get; set; }    // to get the tenant supplier details from it.

        public SupplierDto Supplier { get; set; }

        public ICollection<StockOrderItemDto> StockOrderItems { get; set; }

        public virtual OrderStatus OrderStatus { get; set; }

        /// <summary>
        /// OrderNumber is a double, so whole numbers beyond 2^53 cannot all be held exactly.
        /// </summary>
        public virtual double OrderNumber { get; set; }

        public virtual DateTime CreatedDate { get; set; }

        public DateTime? SubmittedDate { get; set; }

        public string SupplierName { get; set; }

        public ICollection<CategoryDto> Categories { get; set; }

        /// <summary>
        /// As a nullable bool this has three states: true, false and unset.
        /// </summary>
        public bool? isVerifiedSupplierInvoive { get; set; }

        public string SupplierInvoiveNo { get; set; }

        public DateTime? SupplierInvoiveDate { get; set; }

        public DateTime? ReceivedDate { get; set; }

        public decimal? ReceivedTotal { get; set; }

        public decimal? InvoiceTotal { get; set; }
    }
}
