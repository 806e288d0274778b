/*
 * Request to set the quantity of one line, identified by its transaction and line Guids.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class UpdateLineQuantityDto
    {
        public Guid TransactionId { get; set; }
        public Guid TransactionLineId { get; set; }
        public Decimal Quantity { get; set; }
    }
}
