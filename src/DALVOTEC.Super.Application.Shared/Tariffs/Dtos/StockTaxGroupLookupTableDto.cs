/*
 * Gives one tax group for a stock lookup, with a string Id, name and percentage.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockTaxGroupLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

        public decimal Percentage { get; set; }
    }
}
