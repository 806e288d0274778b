/*
 * Read view of a currency with an int Id and the same fields as the edit input, but without
 * validation attributes.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Localization.Dtos
{
    public class CurrencyDto : EntityDto
    {
        public string Code { get; set; }

        public string IsoNumber { get; set; }

        public int DecimalPlaces { get; set; }

        public string Name { get; set; }

        public string Symbol { get; set; }

        public string InternationalSymbol { get; set; }
    }
}
