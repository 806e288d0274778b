/*
 * Stock snapshot output: the snapshot's Guid and creation time with per-batch detail rows, each
 * holding the batch Guid and name, the stock name and non-nullable decimal cost and quantity.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class StockSnapshotOutputDto
    {
        public Guid SnapshotId { get; set; }
        public DateTime DateCreated { get; set; }

        public ICollection<StockSnapshotDetailDto> SnapshotDetail { get; set; }

    }

    public class StockSnapshotDetailDto 
    {
        public Guid BatchId { get; set; }

        public string BatchName { get; set; }

        public decimal Cost { get; set; }
        public decimal Quantity { get; set; }

        public string StockName { get; set; }


    }
}
