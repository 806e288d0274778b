/*
 * Summary of one batch of a stock item. LocationId is a list, so one batch can name several
 * locations, and ExpiryDate cannot be null.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetBatchesForStockDto
    {

        public BatchColor BatchColor { get; set; }


        public string Description { get; set; }


        public decimal Quantity { get; set; }


        public DateTime ExpiryDate { get; set; }


        public string BatchNumber { get; set; }

        public List<Guid> LocationId { get; set; }
    }
}
