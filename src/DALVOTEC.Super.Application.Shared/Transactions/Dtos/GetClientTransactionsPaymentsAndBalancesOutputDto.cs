/*
 * Summarises one client: its name, two separate balance figures, and a count with a money total
 * for both transactions and payments.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetClientTransactionsPaymentsAndBalancesOutputDto
    {
        public string ClientName { get; set; }
        public decimal ClientBalance { get; set; }
        public decimal AccountBalance { get; set; }
        public int TransactionCount { get; set; }
        public decimal TransactionTotal { get; set; }
        public int PaymentCount { get; set; }
        public decimal PaymentTotal { get; set; }

    }
}
