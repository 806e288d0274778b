/*
 * One statement entry with amount, description, category, reference, date, pet name and quantity.
 * It is tied to its transaction by a required Guid and also carries that transaction's
 * description.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class StatementLineDto : EntityDto<Guid>
    {
        public decimal Amount { get; set; }

        public string Description { get; set; }

        public string Category { get; set; }

        public string Reference { get; set; }

        public DateTime Date { get; set; }

        public string PetName { get; set; }
        public decimal Quantity { get; set; }

        public Guid TransactionId { get;set; }
        public string TransactionDescription { get; set; }
    }
}
