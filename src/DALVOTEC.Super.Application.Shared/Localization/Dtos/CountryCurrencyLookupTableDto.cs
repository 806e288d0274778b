/*
 * Holds an integer Id and a DisplayName for one lookup-list entry.
 */
namespace DALVOTEC.Super.Localization.Dtos
{
    public class CountryCurrencyLookupTableDto
    {
        public int Id { get; set; }

        public string DisplayName { get; set; }
    }
}
