/*
 * Carries an optional client Guid and an optional transaction Guid.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class SelectClientForTransactionDto 
    {
   
      public  Guid? ClientId { get; set; }
        public Guid? TransactionId { get; set; }
    }
}
