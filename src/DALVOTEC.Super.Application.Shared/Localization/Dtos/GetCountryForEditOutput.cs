/*
 * Wraps one country edit DTO to return for editing.
 */
namespace DALVOTEC.Super.Localization.Dtos
{
    public class GetCountryForEditOutput
    {
        public CreateOrEditCountryDto Country { get; set; }
    }
}
