/*
 * Wraps a transaction with its deletion flag, the time of deletion and the id of the user who
 * deleted it.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class DeletedTransactionDto
    {
        public TransactionDto TransactionDto { get; set; }

        public bool IsDeleted { get; set; }

        public DateTime DeletionDate { get; set; }

        public long DeletedByUserId { get; set; }
    }
}
