/*
 * Filters for an Excel export of accounts: free text, a balance range, client name and transaction
 * invoice number. There is no paging.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetAllAccountsForExcelInput
    {
        public string Filter { get; set; }

        public decimal? MaxBalanceFilter { get; set; }
        public decimal? MinBalanceFilter { get; set; }

        public string ClientNameFilter { get; set; }

        public string TransactionInvoiceNumberFilter { get; set; }
    }
}
