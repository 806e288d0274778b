/*
 * Holds stock records plus a Count that is set separately from the list's size.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockDuplicatesDto
    {
        public List<StockDto> stockDuplicates { get; set; }
        public int Count { get; set; }
    }
}
