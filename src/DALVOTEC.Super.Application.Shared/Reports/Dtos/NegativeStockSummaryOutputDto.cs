/*
 * Wraps the collection of negative-stock rows the summary returns.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class NegativeStockSummaryOutputDto
    {
        public ICollection<NegativeStockDto> NegativeStockList { get; set; }

    }



}
