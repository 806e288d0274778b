/*
 * Stock take filters: Guid sets of locations, categories and subcategories, free text, a group-by
 * string and a non-nullable from-to date range.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class StockTakeInputDto 
    {


        public ICollection<Guid> LocationIds { get; set; }
        public ICollection<Guid> CategoryIds { get; set; }
        public ICollection<Guid> SubCategoryIds { get; set; }


        public string FilterText { get; set; }

        public string GroupByFilter { get; set; }

        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }

    }
}
