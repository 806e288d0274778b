/*
 * Paged batch query for one optional StockId, narrowed by text and a collection of nullable
 * location ids.
 */
using System;
using System.Collections.Generic;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetAllBatchesForStockInput:PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }
        public ICollection<Guid? > LocationIds { get; set; }

        public Guid? StockId { get; set; }
    }
}
