/*
 * Describes a protocol for a popup: its name, pricing figures and preference, and the diagnoses,
 * stock and services it includes. It also holds child protocols of the same type, so protocols can
 * nest.
 */
using System;
using System.Collections.Generic;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ProtocolPopupDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public decimal? FixedPrice { get; set; }

        public decimal DiscountRate { get; set; }

        public decimal? TaxRate { get; set; }

        public decimal CalculatedExclusiveSelling { get; set; }

        public decimal? CalculatedInclusiveSellingPrice { get; set; }

        public ProtocolPricingPreference PricingPreference { get; set; }

        public ICollection<ProtocolDiagnosisDto> Diagnoses { get; set; }

        public ICollection<ProtocolStockDto> ProtocolStock { get; set; }

        public ICollection<ProtocolServicesDto> ProtocolServices { get; set; }

        /// <summary>
        /// Each child is itself a ProtocolPopupDto, so walking the tree must recurse, and nothing
        /// here limits its depth.
        /// </summary>
        public ICollection<ProtocolPopupDto> ChildProtocols { get; set; }
    }
}
