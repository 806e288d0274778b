/*
 * Protocol record with a Guid key. It holds a name, pricing settings, flags, a category id, and an
 * attached note and client instructions from the common DTOs.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ProtocolDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public ProtocolDiscountTitle DiscountTitle { get; set; }

        /// <summary>
        /// Nullable, so a protocol can have no fixed price, unlike DiscountRate, which always has a
        /// value.
        /// </summary>
        public decimal? FixedPrice { get; set; }

        public decimal DiscountRate { get; set; }


        public bool DisplaySummary { get; set; }

        public bool IsActive { get; set; }

        public bool AllowChanges { get; set; }

        /// <summary>
        /// A nullable tax rate, so null is kept distinct from a rate of zero.
        /// </summary>
        public decimal? TaxRate { get; set; }

        public ProtocolPricingPreference PricingPreference { get; set; }

        public Guid CategoryId { get; set; }

        public NoteDto Note { get; set; }

        public ClientInstructionsDto ClientInstructions { get; set; }

        public bool IsAddToClinical { get; set; }

    }
}
