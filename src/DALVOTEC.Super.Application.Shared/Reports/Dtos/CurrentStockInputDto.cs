/*
 * Input for a current-stock report: Guid sets of locations and categories, a text filter, a
 * group-by string and a non-nullable from-to date range.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class CurrentStockInputDto
    {
        public ICollection<Guid> LocationIds { get; set; }
        public ICollection<Guid> CategoryIds { get; set; }
        public string FilterText { get; set; }
        public string GroupByFilter { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }

    }
}
