/*
 * Sets a new decimal quantity for the line item with this id.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class EditLineItemDto : EntityDto<Guid>
    {
        public decimal Quantity { get; set; }
    }
}
