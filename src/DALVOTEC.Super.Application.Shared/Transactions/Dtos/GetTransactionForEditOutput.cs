/*
 * Wraps the create-or-edit transaction DTO in a property named Invoice.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetTransactionForEditOutput
    {
        public CreateOrEditTransactionDto Invoice { get; set; }
    }
}
