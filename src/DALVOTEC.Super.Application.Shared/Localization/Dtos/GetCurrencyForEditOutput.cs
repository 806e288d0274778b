/*
 * Wraps one currency edit DTO to return for editing.
 */
namespace DALVOTEC.Super.Localization.Dtos
{
    public class GetCurrencyForEditOutput
    {
        public CreateOrEditCurrencyDto Currency { get; set; }
    }
}
