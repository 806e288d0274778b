/*
 * Gives one stock type for a lookup, keyed by a Guid Id.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockStockTypeLookupTableDto
    {
        public Guid Id { get; set; }

        public string DisplayName { get; set; }
    }
}
