/*
 * Gives one order item for a lookup, keyed by a long Id.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockOrderStockOrderItemLookupTableDto
    {
        public long Id { get; set; }

        public string DisplayName { get; set; }
    }
}
