/*
 * Gives one stock item for an order lookup, with a string Id, display name and quantity.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockOrderItemStockLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

        public decimal Quantity { get; set; }
    }
}
