/*
 * Gives one label text for a lookup, keyed by an int Id.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockStockLabelTextLookupTableDto
    {
        public int Id { get; set; }

        public string DisplayName { get; set; }
    }
}
