/*
 * Wraps an account read model with an owner name and a transaction invoice number.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetAccountForViewDto
    {
        public AccountDto Account { get; set; }

        public string OwnerName { get; set; }

        public string TransactionInvoiceNumber { get; set; }
    }
}
