/*
 * Requests a service sales summary between two required dates, with an optional text filter, user
 * id, organisation unit id and transaction status.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class ServiceSalesSummaryInputDto
    {
        public string FilterText { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public long? UserId { get; set; }

        public long? OrganizationUnitId { get; set; }

        public TransactionStatusCodeEnum? transactionStatusCode { get; set; }

    }
}
