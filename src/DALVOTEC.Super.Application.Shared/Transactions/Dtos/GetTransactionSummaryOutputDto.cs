/*
 * Returns a list of summarised transactions together with four decimal totals: payments, debits,
 * credits and the overall transaction total.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetTransactionSummaryOutputDto
    {
        public List<TransactionSummaryDto> Transactions { get; set; }
        public decimal PaymentTotal { get; set; }
        public decimal DebitTotal { get; set; }
        public decimal CreditTotal { get; set; }
        public decimal TransactionTotal { get; set; }
    }
}
