/*
 * Carries only a purchase price for editing a supplier transaction.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class EditSupplierTransactionDto
    {
        public decimal PurchasePrice { get; set; }
    }
}
