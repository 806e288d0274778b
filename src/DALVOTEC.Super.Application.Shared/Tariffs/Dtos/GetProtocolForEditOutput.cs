/*
 * Edit output for a protocol that gathers its diagnoses, stock, services and child protocols, plus
 * the category name, inclusive selling price and cost.
 */
using DALVOTEC.Super.Clinical.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetProtocolForEditOutput
    {
        public ProtocolDto Protocol { get; set; }

        public ICollection<DiagnosisDto> Diagnoses { get; set; }


        /// <summary>
        /// Named Stock and Services here, but StockList and ServiceList in the view dto.
        /// </summary>
        public ICollection<StockProtocolDto> Stock { get; set; }

        public ICollection<ServiceProtocolDto> Services { get; set; }

        public ICollection<ChildProtocolForViewDto> ChildProtocols { get; set; }

        public string CategoryName { get; set; }

        public decimal InclusiveSellingPrice { get; set; }
        public decimal Cost { get; set; }
    }
}
