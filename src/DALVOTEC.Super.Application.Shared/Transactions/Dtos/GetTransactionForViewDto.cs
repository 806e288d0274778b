/*
 * Wraps a read-only TransactionDto in a property named Invoice.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetTransactionForViewDto
    {
        public TransactionDto Invoice { get; set; }

    }
}
