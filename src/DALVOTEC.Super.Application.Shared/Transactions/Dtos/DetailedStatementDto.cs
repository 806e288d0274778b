/*
 * Extends the statement base with the transactions, statement lines and payments behind the
 * statement.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class DetailedStatementDto : StatementBaseDto
    {
        public ICollection<TransactionDto> Transactions { get; set; }

        public virtual List<StatementLineDto> Lines { get; set; }

        public ICollection<PaymentDto> Payments { get; set; }
    }
}
