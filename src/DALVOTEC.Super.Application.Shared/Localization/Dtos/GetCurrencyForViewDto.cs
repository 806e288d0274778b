/*
 * Wraps one currency read view.
 */
namespace DALVOTEC.Super.Localization.Dtos
{
    public class GetCurrencyForViewDto
    {
        public CurrencyDto Currency { get; set; }
    }
}
