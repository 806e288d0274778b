/*
 * Stock order item edit output with the stock name and a long quantity.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockOrderItemForEditOutput
    {
        public CreateOrEditStockOrderItemDto StockOrderItem { get; set; }

        public string StockName { get; set; }

        public long Quantity { get; set; }
    }
}
