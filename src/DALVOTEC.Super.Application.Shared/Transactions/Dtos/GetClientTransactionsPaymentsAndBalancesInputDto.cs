/*
 * Requests client totals between two required dates, with an optional client Guid.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetClientTransactionsPaymentsAndBalancesInputDto
    {
        public DateTime StartDate { get; set; } 
        public DateTime EndDate { get; set; }
        public Guid? ClientId { get; set; }
    }
}
