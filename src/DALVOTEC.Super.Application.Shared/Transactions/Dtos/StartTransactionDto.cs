/*
 * Names the account and the transaction type for starting a transaction.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class StartTransactionDto
    {
        public Guid AccountGuid { get; set; }
        public TransactionTypeEnum TransactionType { get; set; }
    }
}
