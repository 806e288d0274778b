/*
 * Carries a transaction id and a description for that transaction.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class EditTransactionDescriptionDto
    {
        public Guid TransactionId { get; set; }

        public string Description { get; set; }
    }
}
