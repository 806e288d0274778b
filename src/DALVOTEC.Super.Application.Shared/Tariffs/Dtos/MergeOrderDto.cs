/*
 * Merge request that names the current and new order ids and a long order item id. Its inherited
 * Id is a nullable long.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class MergeOrderDto : EntityDto<long?>
    {
        public Guid CurrentOrderId { get; set; }
        public Guid NewOrderId { get; set; }
        public long OrderItemId { get; set; }

    }
}
