/*
 * Stock sales summary filters: free text, a group-by string, a non-nullable from-to range,
 * optional long ids for user, organization unit and manufacturer, and an optional transaction
 * status code.
 */
using System;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class StockSalesSummaryInputDto
    {

        public string FilterText { get; set; }

        public string GroupByFilter { get; set; }

        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }

        public long? UserId { get; set; }
        public long? OrganizationUnitId { get; set; }
        public long? ManufacturerId { get; set; }
        public Transactions.TransactionStatusCodeEnum? transactionStatusCode { get; set; }
    }
}
