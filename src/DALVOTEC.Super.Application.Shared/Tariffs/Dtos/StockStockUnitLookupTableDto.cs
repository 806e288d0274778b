/*
 * Gives one stock unit for a lookup, keyed by a Guid Id.
 */
using System;
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockStockUnitLookupTableDto
    {
        public Guid Id { get; set; }

        public string DisplayName { get; set; }
    }
}
