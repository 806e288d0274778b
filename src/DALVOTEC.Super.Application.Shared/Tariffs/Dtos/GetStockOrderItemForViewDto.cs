/*
 * Stock order item view with the stock name and a long quantity.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockOrderItemForViewDto
    {
        public StockOrderItemDto StockOrderItem { get; set; }

        public string StockName { get; set; }
        public long Quantity { get; set; }

    }
}
