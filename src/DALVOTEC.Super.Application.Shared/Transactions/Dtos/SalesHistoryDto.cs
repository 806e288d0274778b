/*
 * Groups sales history by transaction. Each SalesHistoryDto holds an issue date and its lines, and
 * each line records the pet, item, category, purchase date, quantity, price and a collection of
 * available batch locations.
 */
using DALVOTEC.Super.Tariffs.Dtos;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class SalesHistoryDto
    {
        public DateTime TransactionDateIssued { get; set; }

        public ICollection < SalesHistoryLinesDto > transactionlines { get; set; }
    }

    public class SalesHistoryLinesDto
    {
        public Guid? PetId { get; set; }
        public string PetName { get; set; }
        public string ItemName { get; set; }

        public Guid ItemGuid { get; set; }

        public LineItemCategory LineItemCategory { get; set; }
        public DateTime DatePurchased { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public ICollection<BatchLocationDto> AvailableBatchLocations { get; set; }
    }
}
