/*
 * Edit request naming a transaction and one of its lines. Quantity and activity date are nullable
 * and may be left out.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class EditLineDto : EntityDto<Guid>
    {
        public Guid TransactionId { get; set; }
        public Guid TransactionLineId { get; set; }
        public decimal? Quantity { get; set; }
        public string DescriptionGiven { get; set; }
        public DateTime? ActivityDate { get; set; }
    }
}
