/*
 * Describes an item that can go on a transaction line. It gives the category, inclusive price,
 * name and available quantity, an optional stock and location, and whether a patient is required.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class AvailableTransactionLineItemsDto
    {
        public Guid? StockId { get; set; }
        public LineItemCategory LineItemCategory { get; set; }
        public Guid ItemId { get; set; }
        public decimal InclusivePrice { get; set; }
        public string Name { get; set; }
        public decimal AvailableQuantity { get; set; }
        public Guid? LocationId { get; set; }
        public string LocationName { get; set; }
        public bool isPatientRequired { get; set; }
    }
}
