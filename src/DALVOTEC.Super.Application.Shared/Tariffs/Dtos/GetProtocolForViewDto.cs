/*
 * View counterpart of the protocol edit output. It carries the full CategoryDto instead of a
 * category name, with the same price and cost totals.
 */
using DALVOTEC.Super.Clinical.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetProtocolForViewDto
    {
        public ProtocolDto Protocol { get; set; }

        public ICollection<DiagnosisDto> Diagnoses { get; set; }

        /// <summary>
        /// Uses the same element type as Services in the edit output; StockList likewise matches
        /// Stock.
        /// </summary>
        public ICollection<ServiceProtocolDto> ServiceList { get; set; }

        public ICollection<StockProtocolDto> StockList { get; set; }

        public ICollection<ChildProtocolForViewDto> ChildProtocols { get; set; }

        public CategoryDto Category { get; set; }

        public decimal InclusiveSellingPrice { get; set; }
        public decimal Cost { get; set; }
    }
}
