/*
 * Input for creating or editing a currency, with a nullable int Id.
 */
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Localization.Dtos
{
    public class CreateOrEditCurrencyDto : EntityDto<int?>
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only text, so Code needs 1 to 3 characters
        /// despite MinimumLength 0.
        /// </summary>
        [Required]
        [StringLength(3, MinimumLength = 0)]
        public string Code { get; set; }

        [StringLength(5, MinimumLength = 0)]
        public string IsoNumber { get; set; }

        public int DecimalPlaces { get; set; }

        /// <summary>
        /// StringLength ignores null, so Name, Symbol and InternationalSymbol may be omitted, but
        /// "" fails their minimum of 1.
        /// </summary>
        [StringLength(300, MinimumLength = 1)]
        public string Name { get; set; }

        [StringLength(3, MinimumLength = 1)]
        public string Symbol { get; set; }

        [StringLength(6, MinimumLength = 1)]
        public string InternationalSymbol { get; set; }

    }
}
